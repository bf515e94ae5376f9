/*
 * Edits the choice questions held in a ChoiceDataTable, one question at a time. The question text,
 * its single or multiple type, the disorder flag and a memo sit in fixed controls. Each option is
 * a row of tlpnlOption: a lettered CheckBox and a memo Button in a Panel in column 0, and a
 * RichTextBox in column 1. AddRow, AddOption and RemoveRow keep the row letters, the cboOption
 * items and the OptionMemo keys in step. CurrentState decides which controls are shown and
 * enabled, through SetEnabledEdit, SetGotoEnabled and CheckUpDownOption. btnOk_Click reads the
 * rows into ChoiceQuestion and ChoiceOption objects and hands them to PracticeHandle. The owner
 * sets CurrentChoice and ChoiceCount before calling CurrentChoiceChange, which reads both.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBDABEX.EnumerationType;
using Practice.BLL;
using Practice.Model;

namespace EditSystem
{
	/// <summary>
	/// The class used to create a choice form that MainForm shows in its editing area.
	/// </summary>
	public partial class ChoiceForm : Form
	{
		#region	字段定义

		/// <summary>
		/// The memo of question.
		/// </summary>
		private string _questionMemo = "";
		/// <summary>
		/// The memo of option.
		/// </summary>
		private ListDictionary _optionMemo = new ListDictionary();
		/// <summary>
		/// The stringent mode.
		/// </summary>
		private bool _stringent = true;
        /// <summary>
        /// The current choice of data table.
        /// </summary>
        private ChoiceDataTable _currentChoice;
        /// <summary>
        /// The current row of question.
        /// </summary>
        private DataRow dbrowQuestion;
        /// <summary>
        /// The current rows of option.
        /// </summary>
        private DataRow[] dbrowOptions;
        /// <summary>
        /// The number of choice.
        /// </summary>
        private int _choiceCount;
        /// <summary>
        /// The document changed.
        /// </summary>
        private bool _documentChanged;
        /// <summary>
        /// The current state.
        /// </summary>
        private EditState _currentState = EditState.Normal;
        /// <summary>
        /// The current choice.
        /// </summary>
        private int intChoiceCurrent;
        /// <summary>
        /// The control that had the focus before the current one.
        /// </summary>
        private Control ctlLatelyFocus;
        /// <summary>
        /// The control that has the focus.
        /// </summary>
        private Control ctlFocus;
		#endregion

		#region	属性定义
		
		/// <summary>
		/// Get and set the memo of question.
		/// </summary>
		public string QuestionMemo
		{
			get
			{
				return _questionMemo;
			}
			set
			{
				_questionMemo = value;
			}
		}

		/// <summary>
		/// Get and set the memo of option.
		/// </summary>
		public ListDictionary OptionMemo
		{
			// The dictionary is keyed by option letter ("A", "B", …) rather than by row index, so
			// every row shift in this form also moves the memo values between keys.
			get
			{
				return _optionMemo;
			}
			set
			{
				_optionMemo = value;
			}
		}

        /// <summary>
        /// Get and set the current choice of data table.
        /// </summary>
        public ChoiceDataTable CurrentChoice
        {
            get
            {
                return _currentChoice;
            }
            set
            {
                _currentChoice = value;
            }
        }

        /// <summary>
        /// Get and set the number of choice.
        /// </summary>
        public int ChoiceCount
        {
            // Nothing here recounts the table: btnOk_Click adds or subtracts one after each
            // PracticeHandle call, and navigation and validation trust this number.
            get
            {
                return _choiceCount;
            }

            set
            {
                _choiceCount = value;
            }
        }

        /// <summary>
        /// Get and set the document changed.
        /// </summary>
        public bool DocumentChanged
        {
            // Document_TextChanged sets this on any edit, including edits made by code. For that
            // reason DisplayChoice, ResetOption, btnOk_Click and btnCancel_Click clear it after
            // they fill or clear the controls.
            get
            {
                return _documentChanged;
            }

            set
            {
                _documentChanged = value;
            }
        }

        /// <summary>
        /// Get and set the stringent mode.
        /// </summary>
        public bool Stringent
        {
            // Only CheckContent reads this. When it is false, any content is accepted on Ok.
            get
            {
                return _stringent;
            }

            set
            {
                _stringent = value;
            }
        }

        /// <summary>
        /// Get and set the current state.
        /// </summary>
        public EditState CurrentState
        {
            // Setting this does not refresh any control. Callers follow it with SetEnabledEdit so
            // that button visibility matches the new state.
            get
            {
                return _currentState;
            }

            set
            {
                _currentState = value;
            }
        }
		#endregion

		#region ChoiceForm
		#region	构造函数
		/// <summary>
		/// Initialize a new instance of the ChoiceForm class.
		/// </summary>
        public ChoiceForm ()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent ();

            // The designer declares one row, with its RowStyle, but no controls. AddOption fills
            // that existing row with option A, and AddRow then creates rows B, C and D, so the
            // form starts with four options.
            this.AddOption(0, 1);
            this.AddRow(1, 3);
            // Selecting index 0 raises cboOption_SelectedIndexChanged, which sets the Up/Down
            // buttons for the first option and focuses its text box.
            this.cboOption.SelectedIndex = 0;
        }
		#endregion
		#region	方法
		#region	按钮事件响应
		/// <summary>
		/// This reads txtChoiceMoveTo, which txtChoiceCurrent_TextChanged keeps equal to whatever
		/// is typed in the current-number box.
		/// </summary>
		private void btnChoiceGo_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty or non-numeric text makes Convert throw, and the catch below shows the
				// message. A number past the last question reaches DisplayChoice, which reports
				// the failed lookup itself.
				int number = Convert.ToInt32(this.txtChoiceMoveTo.Text);
				if (number == 0)
				{
					return;
				}
				this.DisplayChoice(number);
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
			}
		}

		private void btnChoiceBack_Click(object sender, EventArgs e)
		{
			// This is decremented before display. SetGotoEnabled disables Back at question 1, so
			// the value does not normally fall below 1.
			this.intChoiceCurrent--;
			this.DisplayChoice(this.intChoiceCurrent);
		}

		private void btnChoiceNext_Click(object sender, EventArgs e)
		{
			this.intChoiceCurrent++;
			// Display is guarded by the count. SetGotoEnabled disables Next on the last question
			// in the states where navigation is allowed.
			if(this.intChoiceCurrent <= this.ChoiceCount)
			{
				this.DisplayChoice(this.intChoiceCurrent);
			}
			this.rtfQuestion.Focus();
		}

		private void btnChoiceAdd_Click(object sender, EventArgs e)
		{
			if(this.CurrentState != EditState.Add)
			{
                // The new question is numbered one past the last one; for example, with 7
                // questions it becomes 8. ResetOption then clears the form to four blank options.
                this.intChoiceCurrent = this.ChoiceCount + 1;
				this.CurrentState = EditState.Add;
				this.ResetOption(4);
				this.SetEnabledEdit();
			}
			this.rtfQuestion.Focus();
		}

		private void btnChoiceInsert_Click(object sender, EventArgs e)
		{
			if(this.CurrentState != EditState.Insert)
			{
				// Unlike Add, this keeps intChoiceCurrent, which btnOk_Click passes to
				// PracticeHandle.InsertChoice as the position for the new question.
				this.CurrentState = EditState.Insert;
				this.ResetOption(4);
				this.SetEnabledEdit();
			}
			this.rtfQuestion.Focus();
		}

		private void btnChoiceDelete_Click(object sender, EventArgs e)
		{
			if(this.CurrentState != EditState.Delete)
			{
				// The displayed question is left as it is. The deletion happens only when Ok is
				// pressed.
				this.CurrentState = EditState.Delete;
				this.SetEnabledEdit();
			}
			this.rtfQuestion.Focus();
		}

		private void btnChoiceAlter_Click(object sender, EventArgs e)
		{
			if(this.CurrentState != EditState.Alter)
			{
				this.CurrentState = EditState.Alter;
				this.SetEnabledEdit();
			}
			this.rtfQuestion.Focus();
		}

		private void btnChoiceClearAll_Click(object sender, EventArgs e)
		{
			// The sender is passed through unchanged; neither clear handler reads it. ResetOption
			// also calls this method, with a dummy sender, to blank the form.
			this.btnQuestionClear_Click(sender, e);
			this.btnOptionClear_Click(sender, e);
			this.rtfQuestion.Focus();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.CurrentState == EditState.Delete)
			{
                // After the row is removed, intChoiceCurrent is kept if it still lies within the
                // new count; otherwise it steps back. For example, deleting question 5 of 5 leaves
                // 4 questions and displays question 4.
                PracticeHandle.DeleteChoice(this.CurrentChoice, intChoiceCurrent);
				this.ChoiceCount -= 1;
				this.lblChoiceTotalNumber.Text = ChoiceCount.ToString();
                // With no questions left, the form returns to Normal with four blank options, and
                // the navigation controls are disabled.
                if (ChoiceCount == 0)
                {
                    this.ResetOption(4);
                    this.CurrentState = EditState.Normal;
                    this.SetEnabledEdit();
                }
                else
                {
                    if (intChoiceCurrent <= ChoiceCount)
                    {
                        this.DisplayChoice(intChoiceCurrent);
                    }
                    else
                    {
                        intChoiceCurrent--;
                        this.DisplayChoice(intChoiceCurrent);
                    }
                }
                return;
			}
            else
            {
                // An unchanged form is not saved again, so pressing Ok twice does not add the same
                // question twice.
                if (!this.DocumentChanged)
                {
                    return;
                }

                if (!this.CheckContent())
                {
                    return;
                }
            #region 绑定实体
                    // QuestionNumber starts as the current position. The Insert branch below
                    // replaces it before the save.
                    ChoiceQuestion cq = new ChoiceQuestion();
                    cq.QuestionNumber = this.intChoiceCurrent;
                    cq.QuestionContent = this.rtfQuestion.Text.Trim();
                    cq.QuestionMultiple = this.rbtnChoiceTypeMultiple.Checked;
                    cq.OptionDisorder = this.chkOptionDisorder.Checked;
                    cq.QuestionMemo = this.QuestionMemo.Trim();

                    // One ChoiceOption is built for each table row. OptionNumber is the 0-based
                    // row index, which DisplayChoice later sorts on to restore the order.
                    ChoiceOption[] co = new ChoiceOption[this.tlpnlOption.RowCount];
                    for (int i = 0; i < this.tlpnlOption.RowCount; i++)
                    {
                        co[i] = new ChoiceOption();
                        co[i].OptionNumber = i;
                        co[i].OptionContent = this.tlpnlOption.GetControlFromPosition(1, i).Text.Trim();
                        // Controls[0] of each column-0 panel is the answer CheckBox, because
                        // AddOption adds the CheckBox before the memo Button.
                        Control ctl = this.tlpnlOption.GetControlFromPosition(0, i).Controls[0];
                        CheckBox chk = (CheckBox)ctl;
                        co[i].QuestionAnswer = chk.Checked;
                        // The memo is looked up by the row's letter. Every letter is added to
                        // OptionMemo when its row is created, so this lookup finds a value.
                        co[i].OptionMemo = this.OptionMemo[chk.Text].ToString();
                    }

            #endregion
                    if (this.CurrentState == EditState.Add)
                    {
                        PracticeHandle.AddChoice(CurrentChoice, cq, co);
                        this.ChoiceCount += 1;
                        this.lblChoiceTotalNumber.Text = ChoiceCount.ToString();
                        // The form stays in Add with a fresh blank question numbered after the one
                        // just saved, so several questions can be entered in a row.
                        this.intChoiceCurrent++;
                        this.ResetOption(4);
                        this.SetGotoEnabled();
                    }
                    if (this.CurrentState == EditState.Insert)
                    {
                        // The number is set to count+1 while intChoiceCurrent is passed as the
                        // insert position. What happens to the numbering is decided inside
                        // PracticeHandle.InsertChoice.
                        cq.QuestionNumber = this.ChoiceCount + 1;
                        PracticeHandle.InsertChoice(this.CurrentChoice, cq, co, intChoiceCurrent);
                        this.ChoiceCount += 1;
                        this.lblChoiceTotalNumber.Text = this.ChoiceCount.ToString();
                        this.ResetOption(4);
                        this.SetEnabledEdit();
                    }
                    if (this.CurrentState == EditState.Alter)
                    {
                        PracticeHandle.UpdateChoice(this.CurrentChoice, cq, co);
                        // After a save the form moves on to the next question, unless it is on the
                        // last one, in which case it redisplays that one.
                        if (this.intChoiceCurrent < this.ChoiceCount)
                        {
                            this.intChoiceCurrent++;
                        }
                        this.DisplayChoice(this.intChoiceCurrent);
                        this.SetGotoEnabled();
                    }
            }

            this.DocumentChanged = false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
            if (this.DocumentChanged)
            {
                // The default button is No (Button2), so pressing Enter keeps the unsaved edit.
                DialogResult dr = MessageBox.Show("当前编辑的练习已经修改，是否确认取消当前操作？", "提交练习提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            if (this.ChoiceCount == 0)
            {
                this.CurrentState = EditState.Normal;
            }
            else
            {
                // In Add mode intChoiceCurrent points one past the last question, so it is moved
                // back to land on the last existing question before display.
                if (this.CurrentState == EditState.Add)
                {
                    this.intChoiceCurrent--;
                }
                this.DisplayChoice(this.intChoiceCurrent);
                this.CurrentState = EditState.Browse;
            }
            this.SetEnabledEdit();

            this.DocumentChanged = false;
		}

		private void btnChoiceMoveUp_Click(object sender, EventArgs e)
		{
            // The renumbering itself happens in PracticeHandle.UpdateQuestionNumber. The form then
            // follows the moved question to its new number. In Browse, SetGotoEnabled enables this
            // button only when the question is not the first.
            PracticeHandle.UpdateQuestionNumber(this.CurrentChoice.ChoiceQuestion, this.intChoiceCurrent, this.intChoiceCurrent - 1);
			this.intChoiceCurrent--;
			this.DisplayChoice(this.intChoiceCurrent);
		}

		private void btnChoiceMoveDown_Click(object sender, EventArgs e)
		{
            PracticeHandle.UpdateQuestionNumber(this.CurrentChoice.ChoiceQuestion, this.intChoiceCurrent, this.intChoiceCurrent + 1);
			this.intChoiceCurrent++;
			this.DisplayChoice(this.intChoiceCurrent);
		}

		/// <summary>
		/// Text that does not parse is treated as 0, and anything not positive or past the last
		/// question is ignored.
		/// </summary>
		private void btnChoiceMoveTo_Click(object sender, EventArgs e)
		{
			int number = 0;
			try
			{
				number = Convert.ToInt32(this.txtChoiceMoveTo.Text.Trim());
			}
			catch
			{
				number = 0;
			}
			if (number <= 0 || number > this.ChoiceCount)
			{
				return;
			}
            // The current question is moved to the typed number, and the display follows it there.
            // For example, moving question 2 to 5 then shows question 5.
            PracticeHandle.UpdateQuestionNumber(this.CurrentChoice.ChoiceQuestion, this.intChoiceCurrent, number);
			this.intChoiceCurrent = number;
			this.DisplayChoice(this.intChoiceCurrent);
		}

		private void btnQuestionMemo_Click(object sender, EventArgs e)
		{
            bool isEnabled = true;
            // In Browse and Delete the memo dialog is opened read-only.
            if (CurrentState == EditState.Browse || CurrentState == EditState.Delete)
            {
                isEnabled = false;
            }
			// The dialog gets this form, the question text and the key "question". After OK the
			// label is rebuilt from QuestionMemo, so it shows whatever the dialog left in that
			// property.
			MemoForm mf = new MemoForm(this, this.rtfQuestion.Text, "question", isEnabled);
			if (mf.ShowDialog() == DialogResult.OK)
			{
				if (this.QuestionMemo == "")
				{
					this.btnQuestionMemo.Text = "Memo...\n[none]";
				}
				else
				{
					this.btnQuestionMemo.Text = "Memo...\n[info]";
				}
			}
			mf.Dispose();
			this.rtfQuestion.Focus();
		}

		private void btnOptionUp_Click(object sender, EventArgs e)
		{
			// Up and Down only move the selection in cboOption, not any content. The selection
			// change then focuses that option's text box.
			if (this.cboOption.SelectedIndex > 0)
			{
				this.cboOption.SelectedIndex -= 1;
			}
		}

		private void btnOptionDown_Click(object sender, EventArgs e)
		{
			if (this.cboOption.SelectedIndex < this.cboOption.Items.Count - 1)
			{
				this.cboOption.SelectedIndex += 1;
			}
		}

		private void btnQuestionClear_Click(object sender, EventArgs e)
		{
			// Clearing the text raises TextChanged, so DocumentChanged becomes true even though
			// the memo is also reset here.
			this.rtfQuestion.Text = "";
			this.QuestionMemo = "";
			this.btnQuestionMemo.Text = "Memo...\n[none]";
		}

		private void btnSelectedClear_Click(object sender, EventArgs e)
		{
			// The button's own Enter handler has already made the button ctlFocus, so
			// ctlLatelyFocus is the text box the user was in before clicking. Only rich text boxes
			// are cleared.
			if (this.ctlLatelyFocus is RichTextBox)
			{
				this.ctlLatelyFocus.Text = "";
				if (this.ctlLatelyFocus.Name == this.rtfQuestion.Name)
				{
					this.btnQuestionMemo.Text = "Memo...\n[none]";
					this.QuestionMemo = "";
				}
				else
				{
					// An option text box sets cboOption.SelectedIndex to its row when entered,
					// through OptionContent_Enter, so the index found here is that box's row. Its
					// answer mark and memo are cleared along with the text.
					Panel panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, this.cboOption.SelectedIndex);
					CheckBox chk = (CheckBox)panel.Controls[0];
					Button button = (Button)panel.Controls[1];
					chk.Checked = false;
					this.OptionMemo[chk.Text] = "";
					button.Text = "Memo...\n[none]";
				}
				// Focus comes last: entering the text box records it again as the focused
				// control, and the branch above must still see the one the user meant.
				this.ctlLatelyFocus.Focus();
			}
		}

		private void btnOptionClear_Click(object sender, EventArgs e)
		{
			CheckBox chk = null;
			RichTextBox rtf = null;
			Panel panel = null;
			Button button = null;
			// Rows are walked from the bottom up so that the loop ends on row 0, and the final
			// Focus lands on option A's text box.
			for (int i = this.tlpnlOption.RowCount - 1; i >= 0; i--)
			{
				panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
				chk = (CheckBox)panel.Controls[0];
				chk.Checked = false;
				button = (Button)panel.Controls[1];
				button.Text = "Memo...\n[none]";
				rtf = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, i);
				rtf.Text = "";
				this.OptionMemo[chk.Text] = "";
			}
            rtf.Focus();
		}

		private void btnOptionInsert_Click(object sender, EventArgs e)
		{
			if (this.cboOption.SelectedIndex == -1)
			{
				return;
			}
			// The index is read before btnOptionAdd_Click runs, because that call focuses the new
			// last text box, and OptionContent_Enter can then move the combo selection to the new
			// row.
			int index = this.cboOption.SelectedIndex;
			int lastrow = this.tlpnlOption.RowCount;
			if (index == -1)
			{
				return;
			}
			// A blank row is appended first. Then content shifts down one row from the selected
			// one, and the selected row is emptied. For example, with options A–D and C selected,
			// a row E is added, D moves into E, C moves into D, and C is left blank.
			this.btnOptionAdd_Click(sender, e);

			Panel panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, lastrow);
			CheckBox chkd = (CheckBox)panel.Controls[0];
			CheckBox chks;
			Button butd = (Button)panel.Controls[1];
			Button buts;
			RichTextBox rtfd = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, lastrow);
			RichTextBox rtfs;
			// The letters stay fixed to their rows. Only the check state, memo label, memo value
			// and text move, and each move goes through OptionMemo under the receiving row's
			// letter.
			for (int i = lastrow - 1; i >= index; i--)
			{
				chks = chkd;
				panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
				chkd = (CheckBox)panel.Controls[0];
				chks.Checked = chkd.Checked;
				buts = butd;
				butd = (Button)panel.Controls[1];
				buts.Text = butd.Text;
				this.OptionMemo[chks.Text] = this.OptionMemo[chkd.Text];
				rtfs = rtfd;
				rtfd = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, i);
				rtfs.Text = rtfd.Text;
			}
			chkd.Checked = false;
			this.OptionMemo[chkd.Text] = "";
			butd.Text = "Memo...\n[none]";
			rtfd.Text = "";
			// Focusing the emptied box reselects its row in cboOption through OptionContent_Enter.
			rtfd.Focus();
		}

		private void btnOptionAdd_Click(object sender, EventArgs e)
		{
			// A row is appended with the next letter. Delete is enabled again because the table
			// now has at least two rows.
			this.AddRow(this.tlpnlOption.RowCount, 1);
			this.btnOptionDelete.Enabled = true;
			this.CheckUpDownOption();

			// AddOption adds each row's Panel first and its RichTextBox last, so the last control
			// is the new option's text box. Focusing it also selects the new row in cboOption.
			int lastControl = this.tlpnlOption.Controls.Count;
			this.tlpnlOption.Controls[lastControl - 1].Focus();
		}

		private void btnOptionDelete_Click(object sender, EventArgs e)
		{
			if (this.cboOption.SelectedIndex == -1)
			{
				return;
			}
			// RemoveRow shifts the later rows up and drops the last row and letter.
			this.RemoveRow(this.cboOption.SelectedIndex, 1);

            // The flag is set here explicitly: deleting the last row changes no remaining text, so
            // no TextChanged event would set it.
            this.DocumentChanged = true;
            // After the removal, the row heights are spread again over the panel's height.
            this.pnlMain_Resize(sender, e);
			// This returns focus to the control used before the Delete button was entered, as
			// recorded by Control_Enter.
			this.ctlLatelyFocus.Focus();
		}

		private void btnOptionMoveUp_Click(object sender, EventArgs e)
		{
			//获取前一选项的Panel
			int index = this.cboOption.SelectedIndex;
			int lastrow = this.tlpnlOption.RowCount;
			// Moving up needs a row above the selected one; index 0, or a single row, does
			// nothing.
			if (index <= 0 || lastrow == 1)
			{
				return;
			}
			Panel panelb = (Panel)this.tlpnlOption.GetControlFromPosition(0, index - 1);
			Panel panela = (Panel)this.tlpnlOption.GetControlFromPosition(0, index);
			CheckBox chkb, chka;
			Button butb, buta;
			bool checkedb;
            string memob;
			string contentb;
			RichTextBox rtfb, rtfa;

			// The swap exchanges all four parts of the two rows (check state, memo label, memo
			// value and text) while the letters stay with their rows, so the content of row index
			// is moved to index-1.
			chkb = (CheckBox)panelb.Controls[0];
			chka = (CheckBox)panela.Controls[0];
			checkedb = chkb.Checked;
			chkb.Checked = chka.Checked;
			chka.Checked = checkedb;

			butb = (Button)panelb.Controls[1];
			buta = (Button)panela.Controls[1];
			memob = butb.Text;
			butb.Text = buta.Text;
			buta.Text = memob;

			memob = this.OptionMemo[chka.Text].ToString();
			this.OptionMemo[chka.Text] = this.OptionMemo[chkb.Text];
			this.OptionMemo[chkb.Text] = memob;

			rtfb = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, index - 1);
			rtfa = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, index);
			contentb = rtfb.Text;
			rtfb.Text = rtfa.Text;
			rtfa.Text = contentb;
			// Focusing the upper box selects its row, so the selection follows the moved content,
			// and a repeated click moves it further up.
			rtfb.Focus();
		}

		private void btnOptionMoveDown_Click(object sender, EventArgs e)
		{
			//获取后续选项的Panel
			int index = this.cboOption.SelectedIndex;
			int lastrow = this.tlpnlOption.RowCount;
			// Moving down needs a row below the selected one; the last row, or a single row, does
			// nothing.
			if (index >= lastrow - 1 || lastrow == 1)
			{
				return;
			}
			Panel panela = (Panel)this.tlpnlOption.GetControlFromPosition(0, index);
			Panel panelb = (Panel)this.tlpnlOption.GetControlFromPosition(0, index + 1);
			CheckBox chkb, chka;
			Button butb, buta;
			bool checkedb;
			string memob, contentb;
			RichTextBox rtfb, rtfa;

			chka = (CheckBox)panela.Controls[0];
			chkb = (CheckBox)panelb.Controls[0];
			checkedb = chka.Checked;
			chka.Checked = chkb.Checked;
			chkb.Checked = checkedb;

			buta = (Button)panela.Controls[1];
			butb = (Button)panelb.Controls[1];
			memob = buta.Text;
			buta.Text = butb.Text;
			butb.Text = memob;

			memob = this.OptionMemo[chka.Text].ToString();
			this.OptionMemo[chka.Text] = this.OptionMemo[chkb.Text];
			this.OptionMemo[chkb.Text] = memob;
			
			rtfa = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, index);
			rtfb = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, index + 1);
			contentb = rtfa.Text;
			rtfa.Text = rtfb.Text;
			rtfb.Text = contentb;
			// Focusing the lower box moves the selection down with the content, as MoveUp does in
			// the other direction.
			rtfb.Focus();
		}

		private void txtChoiceCurrent_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 8 is Backspace, which is always allowed. Setting KeyChar to '\0' discards
			// the key.
			if (e.KeyChar == (char)8)
			{
				return;
			}
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				e.KeyChar = '\0';
				return;
			}
			// A 0 typed into an empty box is refused, so a number cannot start with 0.
			if (this.txtChoiceCurrent.Text.Trim() == "" && e.KeyChar == '0')
			{
				e.KeyChar = '\0';
				return;
			}
		}

		private void txtChoiceCurrent_TextChanged(object sender, EventArgs e)
		{
			// This keeps txtChoiceMoveTo equal to the current number. btnChoiceGo_Click reads the
			// number from there, and txtChoiceMoveTo_TextChanged decides from it whether Move is
			// enabled.
			this.txtChoiceMoveTo.Text = this.txtChoiceCurrent.Text;
		}

		private void txtChoiceAnswer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// minus is the number of options less one, so it limits which letters are accepted.
			// For example, with four options only 1–4, a–d and A–D get through.
			int minus = this.cboOption.Items.Count - 1;
			if (e.KeyChar == (char)8)
			{
				return;
			}

			//ASCII 1-948-57,A-Z65-90,a-z97-122
			if (e.KeyChar >= '1' && e.KeyChar <= '9' && e.KeyChar <= 49 + minus)
			{
				// Adding 16 turns a digit into its letter: '1' (49) becomes 'A' (65), and '3'
				// becomes 'C'.
				e.KeyChar = (char)(e.KeyChar + 16);
			}
			else if (e.KeyChar >= 'a' && e.KeyChar <= 97 + minus)
			{
				// Subtracting 32 turns a lowercase letter into uppercase. With four options 'd'
				// becomes 'D', while 'e' fails this test and is refused by the next one.
				e.KeyChar = (char)(e.KeyChar - 32);
			}
			else if(e.KeyChar < 'A' || e.KeyChar > 65 + minus)
			{
				e.KeyChar = '\0';
			}

			// A letter already in the answer is refused, unless it lies in the selected text that
			// this keystroke replaces.
			if(this.txtChoiceAnswer.Text.IndexOf(e.KeyChar.ToString()) != -1)
			{
				if(this.txtChoiceAnswer.SelectedText.IndexOf(e.KeyChar.ToString()) == -1)
				{
					e.KeyChar = '\0';
				}
			}
		}

		private void txtChoiceAnswer_Leave(object sender, EventArgs e)
		{
			int count = this.tlpnlOption.RowCount;
			// After the letters are sorted, each row's checkbox is set from whether its letter
			// appears. For example, "CA" becomes "AC", which checks A and C and unchecks B and D.
			this.txtChoiceAnswer.Text = DataSort.StringSelectSortAsc(this.txtChoiceAnswer.Text);
			for (int i = 0; i < count; i++)
			{
				if (this.txtChoiceAnswer.Text.IndexOf((char)(65 + i)) == -1)
				{
					Panel panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
					CheckBox chk = (CheckBox)panel.Controls[0];
                    // Only a box whose state actually changes raises Option_CheckedChanged. That
                    // handler finds the text already in agreement, but it still selects the row
                    // and focuses its option text.
                    chk.Checked = false;
				}
				else 
				{
					Panel panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
					CheckBox chk = (CheckBox)panel.Controls[0];
                    chk.Checked = true;
				}
			}
		}

		/// <summary>
		/// Only digits and backspace are accepted, and a leading 0 is refused, as in
		/// txtChoiceCurrent.
		/// </summary>
		private void txtChoiceMoveTo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)8)
			{
				return;
			}
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				e.KeyChar = '\0';
				return;
			}
			if (this.txtChoiceMoveTo.Text.Trim() == "" && e.KeyChar == '0')
			{
				e.KeyChar = '\0';
				return;
			}
		}

		private void txtChoiceMoveTo_TextChanged(object sender, EventArgs e)
		{
			// Move stays disabled while the target is empty, equals the current number, or there
			// is only one question. SetGotoEnabled can set the button again later.
			if(this.txtChoiceMoveTo.Text.Trim() == "")
			{
				this.btnChoiceMoveTo.Enabled = false;
				return;
			}
			if (this.txtChoiceMoveTo.Text.Trim() == this.txtChoiceCurrent.Text.Trim() || this.ChoiceCount == 1)
			{
				this.btnChoiceMoveTo.Enabled = false;
				return;
			}
            this.btnChoiceMoveTo.Enabled = true;
        }

        private void txtChoiceMoveTo_Leave(object sender, EventArgs e)
		{
			// An emptied target is refilled with the current number when the box loses focus.
			if(this.txtChoiceMoveTo.Text.Trim() == "")
			{
				this.txtChoiceMoveTo.Text = this.txtChoiceCurrent.Text;
			}
		}

		private void cboOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CheckUpDownOption();
			// Mono raises this event with no selection when RemoveRow removes the selected last
			// letter; there is then no row to focus.
			if (this.cboOption.SelectedIndex == -1)
			{
				return;
			}

			// Column 1 holds the option's RichTextBox, so a selection made from the combo, or from
			// Up/Down, puts the caret in that option.
			RichTextBox rtf = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, this.cboOption.SelectedIndex);
			rtf.Focus();
		}

		private void chkOptionDisorder_Click(object sender, EventArgs e)
		{
            // Focus goes back to the question text after the checkbox is clicked.
            this.rtfQuestion.Focus();
        }

		private void pnlMain_Resize(object sender, EventArgs e)
		{
			// When the panel is taller than 80 pixels per row plus a 20-pixel margin, rows share
			// the space equally. For example, 350 pixels with 4 rows gives (350-20)/4 = 82 each,
			// while 5 rows need 420, so each stays at 80.
			if (this.pnlMain.Height > this.tlpnlOption.RowCount * 80 + 20)
			{
				int height = (this.pnlMain.Height - 20) / this.tlpnlOption.RowCount;
                for (int i = 0; i < this.tlpnlOption.RowCount; i++)
                {
                    this.tlpnlOption.RowStyles[i].Height = height;
                }
			}
			else
			{
				this.tlpnlOption.Height = this.pnlMain.Height - 20;
                int height = 80;
                for (int i = 0; i < this.tlpnlOption.RowCount; i++)
                {
                    this.tlpnlOption.RowStyles[i].Height = height;
                }
			}
			// The question box and option table widths follow the panel width, with fixed margins
			// of 95 and 31 pixels.
			this.rtfQuestion.Width = this.pnlMain.Width - 95;
			this.tlpnlOption.Width = this.pnlMain.Width - 31;
		}

        private void OptionContent_Enter(object sender, EventArgs e)
        {
            RichTextBox rtf = (RichTextBox)sender;
            // Entering an option's text box selects its row in cboOption, which later handlers use
            // as the option being worked on.
            this.cboOption.SelectedIndex = this.tlpnlOption.GetRow(rtf);

            this.Control_Enter(sender, e);
        }

        private void Option_Enter(object sender, EventArgs e)
        {
            this.Control_Enter(sender, e);
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            // This keeps a two-step focus history. ctlLatelyFocus stays null until a second
            // control has been entered. btnSelectedClear_Click and btnOptionDelete_Click read it.
            this.ctlLatelyFocus = this.ctlFocus;
            this.ctlFocus = (Control)sender;
        }

		private void Option_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			// Checking a box puts its letter into the answer text in order; unchecking it removes
			// the letter.
			if (chk.Checked)
			{
				if (this.txtChoiceAnswer.Text == "")
				{
					this.txtChoiceAnswer.Text = chk.Text;
				}
				else
				{
					int i;
					for (i = 0; i < this.txtChoiceAnswer.Text.Length; i++)
					{
						// The letter is inserted before the first letter that sorts after it. For
						// example, with "AD", checking C stops at 'D' (index 1) and gives "ACD".
						// The IndexOf test stops a letter from being inserted twice.
						if (this.txtChoiceAnswer.Text.Substring(i, 1).CompareTo(chk.Text) > 0 && 
							this.txtChoiceAnswer.Text.IndexOf(chk.Text) == -1)
						{
							this.txtChoiceAnswer.Text = this.txtChoiceAnswer.Text.Insert(i, chk.Text);
							break;
						}
					}
					// When no later letter was found, the letter is appended; for example,
					// checking D with "AB" gives "ABD".
					if (i == this.txtChoiceAnswer.Text.Length && this.txtChoiceAnswer.Text.IndexOf(chk.Text) == -1)
					{
						this.txtChoiceAnswer.Text += chk.Text;
					}
				}
			}
			else
			{
				if(this.txtChoiceAnswer.Text.IndexOf(chk.Text) != -1)
				{
					this.txtChoiceAnswer.Text = this.txtChoiceAnswer.Text.Remove(this.txtChoiceAnswer.Text.IndexOf(chk.Text),1);
				}
			}
			// Ticking a box also selects its row and moves the caret into that option's text.
			this.cboOption.SelectedItem = chk.Text;
			this.tlpnlOption.GetControlFromPosition(1, this.tlpnlOption.GetRow(chk.Parent)).Focus();
		}
					
		private void Document_TextChanged(object sender, EventArgs e)
		{
			// The question text, option texts, answer box, type radio and disorder checkbox all
			// share this handler, so any of them marks the question as changed.
			this.DocumentChanged = true;
		}

		private void OptionMemos_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			Panel panelB = (Panel)button.Parent;
			CheckBox chk = (CheckBox)panelB.Controls[0];
            // The option's text box is found from the row that holds the memo button's panel.
            RichTextBox rtf = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, this.tlpnlOption.GetRow(panelB));
			bool isEnabled = true;
            if (CurrentState == EditState.Browse || CurrentState == EditState.Delete)
            {
                isEnabled = false;
            }
			// The dialog gets this form, the option text and the row letter as key. After OK the
			// label is rebuilt from OptionMemo under that letter.
			MemoForm mf = new MemoForm(this, rtf.Text, chk.Text, isEnabled);
			if (mf.ShowDialog() == DialogResult.OK)
			{
				if (this.OptionMemo[chk.Text].ToString() == "")
				{
					button.Text = "Memo...\n[none]";
				}
				else
				{
					button.Text = "Memo...\n[info]";
				}
			}
			mf.Dispose();
			rtf.Focus();
		}
		#endregion	事件响应

		#region 选项的动态生成及删除
		private void AddRow(int start, int rowcount)
		{
			// Each new row gets an absolute 80-pixel style. pnlMain_Resize later resizes these
			// styles by index, so there is one style per row.
			for (int i = 0; i < rowcount; i++)
			{
				RowStyle rowstyle = new RowStyle();
				rowstyle.SizeType = SizeType.Absolute;
				rowstyle.Height = 80f;
				this.tlpnlOption.RowCount += 1;
				this.tlpnlOption.RowStyles.Add(rowstyle);
			}

			// Controls are created only after RowCount has grown, so the positions
			// start..start+rowcount-1 exist when AddOption places controls in them.
			this.AddOption(start, rowcount);
		}

		private void AddOption(int start, int rowcount)
		{
			Panel[] panel = new Panel[rowcount];
			CheckBox[] chk = new CheckBox[rowcount];
			Button[] button = new Button[rowcount];
			RichTextBox[] rtf = new RichTextBox[rowcount];

			for (int i = 0; i < rowcount; i++)
			{
				chk[i] = new CheckBox();
				button[i] = new Button();
				panel[i] = new Panel();
				rtf[i] = new RichTextBox();

				// The letter is 'A' plus the row position; for example, start 1 with i 2 gives
				// 'D'. Rows are only appended at RowCount, so the letters stay A, B, C… with no
				// gaps.
				chk[i].Text = ((char)(65 + start + i)).ToString();
				chk[i].Left = 0;
				chk[i].Top = 0;
				chk[i].Enter += new EventHandler(this.Option_Enter);
				chk[i].CheckedChanged += new EventHandler(this.Option_CheckedChanged);

				// The memo button sits 25 pixels below the checkbox in the shared panel.
				button[i].Text = "Memo...\n[none]";
				button[i].Left = 0;
				button[i].Top = 25;
				button[i].Width = 56;
				button[i].Height = 37;
				button[i].Enter += new EventHandler(this.Control_Enter);
				button[i].Click += new EventHandler(this.OptionMemos_Click);

				rtf[i].Dock = DockStyle.Fill;
				rtf[i].EnableAutoDragDrop = true;
				rtf[i].Enter += new EventHandler(this.OptionContent_Enter);
				rtf[i].TextChanged += new EventHandler(this.Document_TextChanged);

				panel[i].Dock = DockStyle.Fill;
				// The add order is relied on throughout the form: Controls[0] is the CheckBox and
				// Controls[1] is the memo Button.
				panel[i].Controls.Add(chk[i]);
				panel[i].Controls.Add(button[i]);

				this.tlpnlOption.Controls.Add(panel[i], 0, start + i);
				this.tlpnlOption.Controls.Add(rtf[i], 1, start + i);
				// The text box's row is set again here; the row it reports is what
				// OptionContent_Enter uses to select the option.
				this.tlpnlOption.SetRow(rtf[i], start + i);

				this.cboOption.Items.Add(chk[i].Text);
				// ListDictionary.Add throws on a key that already exists. RemoveRow deletes the
				// last letter's key, so a letter added again later is new.
				this.OptionMemo.Add(chk[i].Text, "");
			}
		}

		private void RemoveRow(int start, int rowcount)
		{
			// Each pass copies the rows below start up by one row and then deletes the final row.
			// For example, RemoveRow(2, 2) on A–D first moves D into C and removes D, then removes
			// C, leaving A and B.
			for (int i = 0; i < rowcount; i++)
			{
				Panel paneld = (Panel)this.tlpnlOption.GetControlFromPosition(0, start);
				CheckBox chkd = (CheckBox)paneld.Controls[0];
				CheckBox chks;
                Button butd = (Button)paneld.Controls[1];
                Button buts;
				RichTextBox rtfd = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, start);
				RichTextBox rtfs;
				int lastRow = this.tlpnlOption.RowCount;
				for (int rowIndex = start + 1; rowIndex < lastRow; rowIndex++)
				{
					paneld = (Panel)this.tlpnlOption.GetControlFromPosition(0, rowIndex);
					chks = chkd;
					chkd = (CheckBox)paneld.Controls[0];
					// Copying the check state raises Option_CheckedChanged, so the answer letters
					// in txtChoiceAnswer move up along with the content.
					chks.Checked = chkd.Checked;
					buts = butd;
					butd = (Button)paneld.Controls[1];
					buts.Text = butd.Text;
					this.OptionMemo[chks.Text] = this.OptionMemo[chkd.Text];
					rtfs = rtfd;
					rtfd = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, rowIndex);
					rtfs.Text = rtfd.Text;
				}

				// Unchecking the last box before it is removed takes its letter out of the answer
				// text.
				chkd.Checked = false;
                this.OptionMemo.Remove(chkd.Text);

				// The last letter is removed from the combo and the memo keys, matching the row
				// that is deleted.
				this.cboOption.Items.RemoveAt(this.cboOption.Items.Count - 1);

				this.tlpnlOption.Controls.Remove(paneld);
				this.tlpnlOption.Controls.Remove(rtfd);
				this.tlpnlOption.RowCount -= 1;
			}
			// With one row left, Delete is disabled, so the table is not emptied from the buttons.
			if (this.tlpnlOption.RowCount == 1)
			{
				this.btnOptionDelete.Enabled = false;
			}
			this.CheckUpDownOption();
		}

		private void ResetOption(int rowcount)
		{
			// The table is resized only when the requested count differs from the current one; it
			// shrinks with RemoveRow or grows with AddRow.
			if(rowcount != 1 && rowcount !=this.tlpnlOption.RowCount)
			{
				if(rowcount < this.tlpnlOption.RowCount)
				{
					this.RemoveRow(rowcount, this.tlpnlOption.RowCount - rowcount);
				}
				else
				{
					this.AddRow(this.tlpnlOption.RowCount, rowcount - this.tlpnlOption.RowCount);
				}
			}
			// The form is then blanked through the Clear All handler.
			this.btnChoiceClearAll_Click(new object(), new EventArgs());
			// The clearing above raised TextChanged events, so the flag is reset and a freshly
			// reset form does not count as edited.
			this.DocumentChanged = false;
        }
		#endregion

        #region 调度方法
        public void CurrentChoiceChange()
        {
            // Both grids are bound to the new tables for the Current tab.
            this.dgvQuestion.DataSource = CurrentChoice.ChoiceQuestion;
            this.dgvOption.DataSource = CurrentChoice.ChoiceOption;
            this.rtfQuestion.Focus();
            lblChoiceTotalNumber.Text = this.ChoiceCount.ToString();
            // With no questions the position starts at 1, the form shows four blank options in
            // Normal, and only Add is available. Otherwise the form browses from question 1.
            if (this.ChoiceCount == 0)
            {
                this.intChoiceCurrent = 1;
                this.ResetOption(4);
                this.CurrentState = EditState.Normal;
                this.SetEnabledEdit();
                return;
            }
            else
            {
                this.CurrentState = EditState.Browse;
                this.SetEnabledEdit();
                this.DisplayChoice(1);
            }
        }

        /// <summary>
        /// Display the current choice information.
        /// </summary>
        private void DisplayChoice(int number)
        {
            try
            {
                // The filter is built by concatenation. When no question has that number, indexing
                // [0] throws, the catch shows the message, and intChoiceCurrent keeps its old
                // value.
                this.dbrowQuestion = this.CurrentChoice.ChoiceQuestion.Select("QuestionNumber = " + number.ToString())[0];
                // Options are sorted by OptionNumber and filled row by row, so the option at
                // position i gets letter 'A'+i whatever number is stored.
                this.dbrowOptions = this.CurrentChoice.ChoiceOption.Select("QuestionID = " + dbrowQuestion["QuestionID"].ToString(), "OptionNumber Asc");
                // The rows are resized to the stored option count before they are filled.
                this.ResetOption(dbrowOptions.Length);
                this.rtfQuestion.Text = dbrowQuestion["QuestionContent"].ToString();

                if (Convert.ToBoolean(dbrowQuestion["QuestionMultiple"]))
                {
                    this.rbtnChoiceTypeMultiple.Checked = true;
                }
                else
                {
                    this.rbtnChoiceTypeSingle.Checked = true;
                }
                this.chkOptionDisorder.Checked = Convert.ToBoolean(dbrowQuestion["OptionDisorder"]);

                this.QuestionMemo = dbrowQuestion["QuestionMemo"].ToString();
                this.btnQuestionMemo.Text = this.QuestionMemo == "" ? "Memo...\n[none]" : "Memo...\n[info]";

                Panel panel = null;
                CheckBox chk = null;
                Button button = null;
                string value = "";
                for (int i = 0; i < dbrowOptions.Length; i++)
                {
                    panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
                    chk = (CheckBox)panel.Controls[0];
                    button = (Button)panel.Controls[1];
                    // Setting Checked raises Option_CheckedChanged, which rebuilds the answer text
                    // from the boxes.
                    chk.Checked = Convert.ToBoolean(this.dbrowOptions[i]["QuestionAnswer"]);
                    value = this.dbrowOptions[i]["OptionMemo"].ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        button.Text = "Memo...\n[none]";
                    }
                    else
                    {
                        button.Text = "Memo...\n[Info]";
                    }
                    // The memo is stored under this row's letter, replacing any value left from
                    // the previous question.
                    this.OptionMemo[chk.Text] = value;
                    this.tlpnlOption.GetControlFromPosition(1, i).Text = dbrowOptions[i]["OptionContent"].ToString();
                }
                intChoiceCurrent = number;
                this.txtChoiceCurrent.Text = intChoiceCurrent.ToString();

                // Filling the controls raised TextChanged, so the flag is cleared once the display
                // is complete.
                this.DocumentChanged = false;
            }
            catch(Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

            // This runs even after a failed lookup, so the navigation buttons always match
            // intChoiceCurrent and the count.
            SetGotoEnabled();
        }

        /// <summary>
        /// Sets the control enabled as designed.
        /// </summary>
        private void SetEnabledEdit()
        {
            // Each editing state first lays out the command buttons, then opens content editing
            // where needed, then sets its own Ok and Clear All. Delete does not open content
            // editing.
            switch (CurrentState)
            {
                case EditState.Add:
                    this.StateEditable(this.btnChoiceAdd);
                    this.StateEditContent();
                    this.StateAdd();
                    tpgeDesigner.Text = "Designer - [Add]";
                    break;

                case EditState.Insert:
                    this.StateEditable(this.btnChoiceInsert);
                    this.StateEditContent();
                    this.StateInsert();
                    tpgeDesigner.Text = "Designer - [Insert]";
                    break;

                case EditState.Delete:
                    this.StateEditable(this.btnChoiceDelete);
                    this.StateDelete();
                    tpgeDesigner.Text = "Designer - [Delete]";
                    break;

                case EditState.Alter:
                    this.StateEditable(this.btnChoiceAlter);
                    this.StateEditContent();
                    this.StateUpdate();
                    tpgeDesigner.Text = "Designer - [Alter]";
                    break;

                case EditState.Normal:
                    this.StateNoneditable();
                    this.StateUnable();
                    tpgeDesigner.Text = "Designer - [Unable]";
                    break;

                case EditState.Browse:
                    this.StateNoneditable();
                    this.StateNormal();
                    tpgeDesigner.Text = "Designer - [Normal]";
                    break;
            }
            // Both of these depend on CurrentState, so they run after the switch.
            this.CheckUpDownOption();
            this.SetGotoEnabled();
        }

        #region 状态参数化
        /// <summary>
        /// Sets the control enabled while the button is occur the edit event.
        /// </summary>
        /// <param name="button">The focus button.</param>
        private void StateEditable(Button button)
        {
            // The four command buttons are hidden, and the chosen one reappears at 7,175 with
            // double height, with Cancel beside it. The user can then only confirm or cancel.
            this.btnChoiceAdd.Visible = false;
            this.btnChoiceAlter.Visible = false;
            this.btnChoiceDelete.Visible = false;
            this.btnChoiceInsert.Visible = false;

            button.Visible = true;
            button.Left = 7;
            button.Top = 175;
            button.Height = 52;
            this.btnCancel.Visible = true;
            this.btnCancel.Left = 84;
            this.btnCancel.Top = 175;
            this.chkOptionDisorder.Enabled = true;
        }

        /// <summary>
        /// Sets the control enabled while the button is not occur the edit event.
        /// </summary>
        private void StateNoneditable()
        {
            // Only the coordinates that StateEditable may have moved are restored. Add's designer
            // position is already 7,175, so only its height is reset.
            this.btnChoiceAdd.Visible = true;
            this.btnChoiceAdd.Height = 23;
            this.btnChoiceAlter.Visible = true;
            this.btnChoiceAlter.Left = 84;
            this.btnChoiceAlter.Top = 205;
            this.btnChoiceAlter.Height = 23;
            this.btnChoiceDelete.Visible = true;
            this.btnChoiceDelete.Top = 205;
            this.btnChoiceDelete.Height = 23;
            this.btnChoiceInsert.Visible = true;
            this.btnChoiceInsert.Left = 84;
            this.btnChoiceInsert.Height = 23;

            // Outside editing there is nothing to confirm, so Ok is disabled and Cancel hidden.
            this.btnOk.Enabled = false;
            this.btnCancel.Visible = false;

            this.btnChoiceClearAll.Enabled = false;
            this.btnQuestionClear.Enabled = false;
            this.btnSelectedClear.Enabled = false;
            this.rbtnChoiceTypeMultiple.Enabled = false;
            this.rbtnChoiceTypeSingle.Enabled = false;
            this.txtChoiceAnswer.ReadOnly = true;
            this.chkOptionDisorder.Enabled = false;
        }
		
        /// <summary>
        /// Sets the control add enabled. 
        /// </summary>
        private void StateAdd()
        {
            // Add enables Ok and Clear All.
            this.btnChoiceClearAll.Enabled = true;
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// Sets the control delete enabled. 
        /// </summary>
        private void StateDelete()
        {
            // Delete enables Ok to confirm the removal. The disorder checkbox, enabled by
            // StateEditable, is disabled again.
            this.btnChoiceClearAll.Enabled = false;
            this.btnOk.Enabled = true;
            this.chkOptionDisorder.Enabled = false;
        }

        /// <summary>
        /// Sets the control insert enabled. 
        /// </summary>
        private void StateInsert()
        {
            this.btnChoiceClearAll.Enabled = true;
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// Sets the control normal enabled. 
        /// </summary>
        private void StateNormal()
        {
            CheckBox chk = null;
            Panel panel = null;

            // In Browse the content is read-only, but the panels stay enabled so that option
            // navigation and the read-only memo dialogs still work.
            this.rtfQuestion.ReadOnly = true;
            for (int i = 0; i < this.tlpnlOption.RowCount; i++)
            {
                panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
                chk = (CheckBox)panel.Controls[0];
                chk.Enabled = false;
                ((RichTextBox)this.tlpnlOption.GetControlFromPosition(1, i)).ReadOnly = true;
            }

            this.pnlOperate.Enabled = true;
            this.pnlQuestionOption.Enabled = true;
            this.pnlMain.Enabled = true;

            // All option-editing buttons are off; only Up and Down for moving through the options
            // stay on.
            this.btnOptionAdd.Enabled = false;
            this.btnOptionClear.Enabled = false;
            this.btnOptionDelete.Enabled = false;
            this.btnOptionInsert.Enabled = false;
            this.btnOptionMoveDown.Enabled = false;
            this.btnOptionMoveUp.Enabled = false;

            this.btnOptionDown.Enabled = true;
            this.btnOptionUp.Enabled = true;

            // Delete, Alter and Insert need an existing question, so they depend on the count.
            if (this.ChoiceCount == 0)
            {
                this.btnChoiceDelete.Enabled = false;
                this.btnChoiceAlter.Enabled = false;
                this.btnChoiceInsert.Enabled = false;
            }
            else
            {
                this.btnChoiceDelete.Enabled = true;
                this.btnChoiceAlter.Enabled = true;
                this.btnChoiceInsert.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the control unable enabled. 
        /// </summary>
        private void StateUnable()
        {
            this.btnChoiceClearAll.Enabled = false;
            this.btnOk.Enabled = false;

            // With no questions, every panel used for editing is disabled.
            this.pnlOperate.Enabled = false;
            this.pnlQuestionOption.Enabled = false;
            this.pnlMain.Enabled = false;

            this.btnChoiceDelete.Enabled = false;
            this.btnChoiceAlter.Enabled = false;
            this.btnChoiceInsert.Enabled = false;
        }

        /// <summary>
        /// Sets the control alter enabled. 
        /// </summary>
        private void StateUpdate()
        {
            // Alter enables Ok and Clear All.
            this.btnChoiceClearAll.Enabled = true;
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// Sets the control edit content enabled. 
        /// </summary>
        private void StateEditContent()
        {
            // Add, Insert and Alter share this: type, clear buttons, option buttons, every option
            // row and the answer box become editable.
            this.rbtnChoiceTypeMultiple.Enabled = true;
            this.rbtnChoiceTypeSingle.Enabled = true;
            this.btnQuestionClear.Enabled = true;
            this.btnSelectedClear.Enabled = true;

            this.btnOptionAdd.Enabled = true;
            this.btnOptionClear.Enabled = true;
            this.btnOptionDelete.Enabled = true;
            this.btnOptionInsert.Enabled = true;
            this.btnOptionMoveDown.Enabled = true;
            this.btnOptionMoveUp.Enabled = true;
            this.btnOptionDown.Enabled = true;
            this.btnOptionUp.Enabled = true;

            this.pnlQuestionOption.Enabled = true;
            this.pnlMain.Enabled = true;
            this.pnlOperate.Enabled = true;

            CheckBox chk = null;
            Panel panel = null;
            for (int i = 0; i < this.tlpnlOption.RowCount; i++)
            {
                panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
                chk = (CheckBox)panel.Controls[0];
                chk.Enabled = true;
                ((RichTextBox)this.tlpnlOption.GetControlFromPosition(1, i)).ReadOnly = false;
            }

            this.rtfQuestion.ReadOnly = false;
            this.txtChoiceAnswer.Enabled = true;
            this.txtChoiceAnswer.ReadOnly = false;
        }
        #endregion
        #endregion

        #region 动作及参数检测

        private void SetGotoEnabled()
        {
            // Writing the number here also updates txtChoiceMoveTo through
            // txtChoiceCurrent_TextChanged.
            txtChoiceCurrent.Text = this.intChoiceCurrent.ToString();
            if (this.ChoiceCount == 0)
            {
                this.btnChoiceGo.Enabled = false;
                this.btnChoiceBack.Enabled = false;
                this.btnChoiceNext.Enabled = false;
                this.btnChoiceMoveTo.Enabled = false;
                this.btnChoiceMoveUp.Enabled = false;
                this.btnChoiceMoveDown.Enabled = false;
                this.txtChoiceCurrent.Enabled = false;
                this.txtChoiceMoveTo.Enabled = false;
            }
            else
            {
                switch (this.CurrentState)
                {
                    // While a question is being added or inserted, or in Normal, navigation is
                    // locked so the position cannot change in the middle of an edit.
                    case EditState.Add:
                    case EditState.Insert:
                    case EditState.Normal:
                        btnChoiceGo.Enabled = false;
                        btnChoiceBack.Enabled = false;
                        btnChoiceNext.Enabled = false;
                        btnChoiceMoveDown.Enabled = false;
                        btnChoiceMoveUp.Enabled = false;
                        btnChoiceMoveTo.Enabled = false;
                        txtChoiceCurrent.Enabled = false;
                        txtChoiceMoveTo.Enabled = false;
                        break;
                    case EditState.Delete:
                    case EditState.Alter:
                        // Delete and Alter allow Back, Next and Go by position but no reordering.
                        // For example, with 3 questions at question 1, Back is off and Next is on.
                        if (intChoiceCurrent == 1)
                        {
                            btnChoiceBack.Enabled = false;
                            if (ChoiceCount == 1)
                            {
                                btnChoiceNext.Enabled = false;
                            }
                            else
                            {
                                btnChoiceNext.Enabled = true;
                            }
                        }
                        else
                        {
                            if (intChoiceCurrent == ChoiceCount)
                            {
                                btnChoiceBack.Enabled = true;
                                btnChoiceNext.Enabled = false;
                            }
                            else
                            {
                                btnChoiceBack.Enabled = true;
                                btnChoiceNext.Enabled = true;
                            }
                        }
                        btnChoiceGo.Enabled = true;
                        txtChoiceCurrent.Enabled = true;
                        btnChoiceMoveDown.Enabled = false;
                        btnChoiceMoveUp.Enabled = false;
                        btnChoiceMoveTo.Enabled = false;
                        txtChoiceMoveTo.Enabled = false;
                        break;
                    case EditState.Browse:
                        #region
                        // Browse enables both navigation and reordering. At question 1, Back and
                        // Move Up are off, and with a single question every control here is off.
                        if (intChoiceCurrent == 1)
                        {
                            btnChoiceBack.Enabled = false;
                            btnChoiceMoveUp.Enabled = false;
                            if (ChoiceCount == 1)
                            {
                                btnChoiceNext.Enabled = false;
                                btnChoiceMoveDown.Enabled = false;
                                btnChoiceGo.Enabled = false;
                                btnChoiceMoveTo.Enabled = false;
                                txtChoiceCurrent.Enabled = false;
                                txtChoiceMoveTo.Enabled = false;
                            }
                            else
                            {
                                btnChoiceNext.Enabled = true;
                                btnChoiceMoveDown.Enabled = true;
                                btnChoiceGo.Enabled = true;
                                btnChoiceMoveTo.Enabled = true;
                                txtChoiceCurrent.Enabled = true;
                                txtChoiceMoveTo.Enabled = true;
                            }
                        }
                        else
                        {
                            // For example, at question 5 of 5, Back and Move Up are on, while Next
                            // and Move Down are off.
                            if (intChoiceCurrent == ChoiceCount)
                            {
                                btnChoiceBack.Enabled = true;
                                btnChoiceNext.Enabled = false;
                                btnChoiceMoveUp.Enabled = true;
                                btnChoiceMoveDown.Enabled = false;
                                btnChoiceGo.Enabled = true;
                                btnChoiceMoveTo.Enabled = true;
                                txtChoiceCurrent.Enabled = true;
                                txtChoiceMoveTo.Enabled = true;
                            }
                            else
                            {
                                btnChoiceBack.Enabled = true;
                                btnChoiceNext.Enabled = true;
                                btnChoiceMoveUp.Enabled = true;
                                btnChoiceMoveDown.Enabled = true;
                                btnChoiceGo.Enabled = true;
                                btnChoiceMoveTo.Enabled = true;
                                txtChoiceCurrent.Enabled = true;
                                txtChoiceMoveTo.Enabled = true;
                            }
                        }
                        #endregion
                        break;
                }
            }
        }
		
        private void CheckUpDownOption()
        {
            // In the editing states the content move buttons follow the selection, off at the
            // first and last rows. In other states they are always off, but Up and Down still
            // follow the selection.
            if (this.CurrentState == EditState.Add || this.CurrentState == EditState.Insert || this.CurrentState == EditState.Alter)
            {
                if (this.cboOption.Items.Count == 1)
                {
                    this.btnOptionUp.Enabled = false;
                    this.btnOptionDown.Enabled = false;
                    this.btnOptionMoveUp.Enabled = false;
                    this.btnOptionMoveDown.Enabled = false;
                }
                else
                {
                    if (cboOption.SelectedIndex == 0)
                    {
                        btnOptionUp.Enabled = false;
                        btnOptionDown.Enabled = true;

                        btnOptionMoveUp.Enabled = false;
                        btnOptionMoveDown.Enabled = true;
                    }
                    else
                    {
                        if (cboOption.SelectedIndex == cboOption.Items.Count - 1)
                        {
                            btnOptionUp.Enabled = true;
                            btnOptionDown.Enabled = false;

                            btnOptionMoveUp.Enabled = true;
                            btnOptionMoveDown.Enabled = false;
                        }
                        else
                        {
                            btnOptionUp.Enabled = true;
                            btnOptionDown.Enabled = true;

                            btnOptionMoveUp.Enabled = true;
                            btnOptionMoveDown.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                btnOptionMoveUp.Enabled = false;
                btnOptionMoveDown.Enabled = false;
                if (cboOption.Items.Count == 1)
                {
                    btnOptionUp.Enabled = false;
                    btnOptionDown.Enabled = false;
                }
                else
                {
                    if (cboOption.SelectedIndex == 0)
                    {
                        btnOptionUp.Enabled = false;
                        btnOptionDown.Enabled = true;
                    }
                    else
                    {
                        if (cboOption.SelectedIndex == cboOption.Items.Count - 1)
                        {
                            btnOptionUp.Enabled = true;
                            btnOptionDown.Enabled = false;
                        }
                        else
                        {
                            btnOptionUp.Enabled = true;
                            btnOptionDown.Enabled = true;
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// Check the content of the object and save it.
		/// </summary>
		public bool CheckContent()
		{
			// When Stringent is false every content is accepted. Otherwise the checks run in
			// order: question text, each option's text (the first empty letter is reported), at
			// least one answer, then the answer count against the type.
			if (this.Stringent)
			{
				if (this.rtfQuestion.Text.Trim() == "")
				{
					MessageBox.Show("问题内容为空，或只包含空白字符，当前为严格模式，不允许提交！", "提交提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.rtfQuestion.Focus();
					return false;
				}
				int count = 0;
				Panel panel = null;
				CheckBox chk = null;
				RichTextBox rtf = null;
				for (int i = 0; i < this.tlpnlOption.RowCount; i++)
				{
					panel = (Panel)this.tlpnlOption.GetControlFromPosition(0, i);
					chk = (CheckBox)panel.Controls[0];
					if (chk.Checked)
					{
						count++;
					}
					rtf = (RichTextBox)this.tlpnlOption.GetControlFromPosition(1, i);
					if (rtf.Text.Trim() == "")
					{
						MessageBox.Show("选项" + ((char)(65 + i)).ToString() + "内容为空，或只包含空白字符，当前为严格模式，不允许提交！", "提交提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						rtf.Focus();
						return false;
					}
				}
				if (count == 0)
				{
					MessageBox.Show("当前没有选择答案，不允许提交！", "提交提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.txtChoiceAnswer.Focus();
					return false;
				}
				// A multiple-choice question needs two or more answers and a single-choice
				// question exactly one. For example, two ticks with Single selected are refused.
				if (count == 1 && this.rbtnChoiceTypeMultiple.Checked)
				{
					MessageBox.Show("当前只选择1个答案，而本题被设定为多选题，不允许提交！", "提交提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.txtChoiceAnswer.Focus();
					return false;
				}
				if (count > 1 && this.rbtnChoiceTypeSingle.Checked)
				{
					MessageBox.Show("当前选择了多个答案，而本题被设定为单选题，不允许提交！", "提交提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.txtChoiceAnswer.Focus();
					return false;
				}
				return true;
			}
			else
			{
				return true;
			}
		}
        #endregion

        private void tctlChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tctl = (TabControl)sender;
            // Tab 1 shows the question with the lowest QuestionID, not the lowest number, together
            // with its options.
            if (tctl.SelectedIndex == 1)
            {
                this.dgvQuestion.DataSource = CurrentChoice.ChoiceQuestion;
                DataRow[] drs = CurrentChoice.ChoiceQuestion.Select("", "QuestionID Asc");
                if (drs.Length == 0)
                {
                    rtfCurrent.Text = "";
                }
                else
                {
                    this.rtfCurrent.Text = "    " + drs[0]["QuestionContent"].ToString();
                    string ID = drs[0]["QuestionID"].ToString();
                    this.ShowOption(ID);
                }
            }
            else if (tctl.SelectedIndex == 2)
            {
                string all = "";
                string question = "", answer = "", optAll = "",optstr = "";
                         
                rtfAll.Font = new System.Drawing.Font("华文行楷|楷体", 15F, System.Drawing .FontStyle .Bold );
                // The heading is written first and then selected in full. Assigning SelectedText
                // below replaces that selection with the heading plus every question.
                rtfAll.Text = "                        练习预览页面\r\n\r\n";
                rtfAll.SelectionStart = 0;
                rtfAll.SelectionLength = rtfAll.Text.Length;
                DataRow[] drs = CurrentChoice.ChoiceQuestion.Select("", "QuestionNumber Asc");
                foreach (DataRow dr in drs) 
                {
                    optAll = "";
                    answer = "";
                    string number = dr["QuestionNumber"].ToString();
                    // Each entry reads "number. content ( answer letters )", followed by lettered
                    // option lines. For example, a question whose options B and D are correct
                    // shows "( BD )".
                    question = "\r\n\r\n    " + number + ". ";
                    question += dr["QuestionContent"].ToString();
                    DataRow[] drsOption = CurrentChoice.ChoiceOption.Select("QuestionID = " + dr["QuestionID"].ToString(),"OptionNumber Asc");
                    for (int i = 0; i < drsOption.Length; i++)
                    {
                        // Letters are given by position after sorting on OptionNumber, the same
                        // way DisplayChoice assigns them.
                        char opt = (char)('A' + i);
                        optstr = opt.ToString();
                        optAll += "\r\n";
                        optAll += "    " + optstr + ". ";
                        optAll += drsOption[i]["OptionContent"].ToString();
                        if (Convert .ToBoolean(drsOption[i]["QuestionAnswer"]))
                        {
                            answer += optstr;
                        }
                    }
                    all += question + "( " + answer + " )" + optAll;
                }
                rtfAll.SelectedText += all;
            }
        }

        private void dgvQuestion_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            try
            {
                // The content is looked up by QuestionID through Rows.Find, which needs the
                // question table to have a primary key. Any exception here is caught and ignored.
                string ID = dgv.Rows[e.RowIndex].Cells["QuestionID"].Value.ToString();
                this.rtfCurrent.Text = "    " + CurrentChoice.ChoiceQuestion.Rows.Find(ID)["QuestionContent"].ToString();
                ShowOption(ID);
            }
            catch
            { }
        }

        private void ShowOption(string ID)
        {
            string optAll = "";
            string answer = "";
            // The option grid shows a view filtered to this question. The ID is placed into the
            // filter text unquoted, as DisplayChoice does.
            DataView dv = new DataView(CurrentChoice.ChoiceOption, "QuestionID = " + ID, "", DataViewRowState.CurrentRows);
            this.dgvOption.DataSource = dv;
            DataRow[] drsOption = CurrentChoice.ChoiceOption.Select("QuestionID = " + ID,"OptionNumber");
            for (int i = 0; i < drsOption.Length; i++)
            {
                char opt = (char)('A' + i);
                string optstr = opt.ToString();
                optAll += "\r\n";
                optAll += "    " + optstr + ". ";
                optAll += drsOption[i]["OptionContent"].ToString();
                if (Convert .ToBoolean(drsOption[i]["QuestionAnswer"]))
                {
                    answer += optstr;
                }
            }
            // The answer and options are appended to rtfCurrent, so callers write the question
            // text there first.
            this.rtfCurrent.Text += "( " + answer + " )" + optAll;
        }
		#endregion
		#endregion
    }
}
