/*
 * Provides the program-settings dialog: a general page with the delete-warning option, and a
 * shared grid page for maintaining the schedule label and schedule state select lists. Nav bar
 * items switch the visible tab page and set m_SelectListTyp, the shared state that decides which
 * rows are loaded, which grid columns appear, which fields the edit dialog shows and which values
 * get saved. That field must be set before LoadSelectListData, InitSelectListForm or
 * SaveSelectListValues run. OK writes the general settings through SystemDA, while select-list
 * changes are saved right away as each entry is added, edited or deleted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.DataAdapter;
using ZenmeTix.Termina.Common;

namespace ZenmeTix.Termina.Presentation
{
    public partial class Settings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced in the constructor by the caller's settings object; btnOK_Click writes the
        /// edited values into whatever object this holds.
        /// </summary>
        private SystemSettingsBE _SystemSettingsBE = new SystemSettingsBE();
        private SystemDA _SystemDA = new SystemDA();
        SelectListDA _SelectListDA = new SelectListDA();
        SelectListBE _SelectListBE = new SelectListBE();
        /// <summary>
        /// One edit dialog instance is reused for every new and edit action, so InitSelectListForm
        /// resets its fields before each use.
        /// </summary>
        EditSelectList fEditSelectList = new EditSelectList();
        /// <summary>
        /// Null until a schedule nav item is clicked; it is compared case-sensitively against the
        /// AuswahllistenId names throughout.
        /// </summary>
        string m_SelectListTyp;
        MainForm fMainform;

        /// <summary>
        /// strSelectListTyp must not be null because its Length is read. A name that matches
        /// ScheduleType or ScheduleState opens that list directly.
        /// </summary>
        public Settings(SystemSettingsBE systemSettingsBE,  string strSelectListTyp, MainForm mainForm, int intOtherType)
        {
            InitializeComponent();
            fMainform = mainForm;
            _SystemSettingsBE = systemSettingsBE;
            
            InitMenues();
            InitSettings();
            tbcMain.SelectedTabPage = tbpAllgemein;

            // With an empty type and intOtherType of 0 or less, the general page stays selected.
            // intOtherType is read only here, so "" with 3 passes this guard, matches neither name
            // and still shows the general page.
            if (strSelectListTyp.Length <= 0 && intOtherType <= 0)
                return;

            if (string.Compare(strSelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0)
            {
                // Null sender and args are acceptable because the handler reads neither.
                nbTerminTypen_LinkClicked(null, null);
            }
            else if (string.Compare(strSelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0)
            {
                nbTerminStatus_LinkClicked(null, null);
            }
        }

        private void InitMenues()
        {
            nbgAllgemein.Expanded = true;
            // Overrides the designer setting that expands the Schedules group.
            nbgTermine.Expanded = false;
        }

        private void InitSettings()
        {
            // The flag is stored as an int; only 1 ticks the box, and any other value leaves it
            // unticked.
            chkWarnOnDelete.Checked = _SystemSettingsBE.SetGenerell.WarnOnDelete == 1 ? true : false;
            // The update group is hidden and its fields are reset, so OK always saves
            // AutomaticUpdateCheck 0 and an interval of 0.
            grpUpdates.Visible = false;
            chkActivateAutomaticUpdate.Checked = false;
            spUpdateCheckDays.EditValue = 0;
        }

        private void LoadSelectListData()
        {
            System.Data.DataTable dtSelectLists = new System.Data.DataTable();
            // Fetches the rows for the current list type and rebinds the grid, replacing the
            // previous list's rows.
            dtSelectLists = _SelectListDA.LoadSelectListByID(m_SelectListTyp);
            bindingSourceSelectList.DataSource = dtSelectLists;

            // Both value columns are hidden first so that a list of another type never shows
            // leftover columns. The state list then shows colour and tentative, and the label list
            // shows colour only.
            grdSelectList.Columns["VALUE1"].Visible = false;
            grdSelectList.Columns["VALUE2"].Visible = false;

            grdSelectList.Columns["VALUE1"].Caption = "Color" ;
            grdSelectList.Columns["TEXT"].VisibleIndex = 0;

            if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0)
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
                grdSelectList.Columns["VALUE2"].Visible = true;
                grdSelectList.Columns["VALUE1"].VisibleIndex = 1;
                grdSelectList.Columns["VALUE2"].VisibleIndex = 2;
            }
            else if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0)
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
                grdSelectList.Columns["VALUE1"].VisibleIndex = 1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both branches store the spin value as the interval; only the on/off flag differs.
            _SystemSettingsBE.SetGenerell.WarnOnDelete = chkWarnOnDelete.Checked ? 1 : 0;
            if (chkActivateAutomaticUpdate.Checked)
            {
                _SystemSettingsBE.SetGenerell.AutomaticUpdateCheck = 1;
                _SystemSettingsBE.SetGenerell.UpdateCheckDayIntervall = Convert.ToInt32(spUpdateCheckDays.EditValue);
            }
            else
            {
                _SystemSettingsBE.SetGenerell.AutomaticUpdateCheck = 0;
                _SystemSettingsBE.SetGenerell.UpdateCheckDayIntervall = Convert.ToInt32(spUpdateCheckDays.EditValue);
            }

            _SystemDA.UpdateGlobalSettings(_SystemSettingsBE);

            // Setting DialogResult on a modally shown form closes it, so if the save throws, the
            // dialog stays open.
            this.DialogResult = DialogResult.OK;
        }

        #region Navigation-Menue Settings

        private void nbAllgemein_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tbcMain.SelectedTabPage = tbpAllgemein;
            lblAreaLabel.Text = "Common settings";
            nbgAllgemein.Expanded = true;
        }
        /// <summary>
        /// The list type is set before loading because LoadSelectListData reads it.
        /// </summary>
        private void nbTerminTypen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            m_SelectListTyp = AuswahllistenId.ScheduleType.ToString();

            LoadSelectListData();
            tbcMain.SelectedTabPage = tbpSelectLists;

            lblAreaLabel.Text = "Schedule: Labels";
 
            nbgTermine.Expanded = true;
 
        }

        private void nbTerminStatus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            m_SelectListTyp = AuswahllistenId.ScheduleState.ToString();

            LoadSelectListData();
            tbcMain.SelectedTabPage = tbpSelectLists;
            
            lblAreaLabel.Text = "Schedule: Show as";
            
            nbgTermine.Expanded = true;
        }

        private void btnSelectListNeu_Click(object sender, EventArgs e)
        {
            InitSelectListForm();

            // A fresh entity makes sure the insert does not carry over values from an entry edited
            // earlier.
            _SelectListBE = new SelectListBE();
            // Show the dialog and get result.
            bool bDialogResult = fEditSelectList.ShowDialog() == DialogResult.OK;
            if (bDialogResult == false)
                return;

            SaveSelectListValues(true);

            LoadSelectListData();
        }

        private void btnSelectListEdit_Click(object sender, EventArgs e)
        {
            // Reads the focused row's key; 0 skips the edit entirely.
            int selid = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));
            if (selid != 0)
            {
                _SelectListBE = _SelectListDA.LoadSingleSelectListByID(selid);
                InitSelectListForm();

                // These values overwrite the defaults that InitSelectListForm has just set.
                fEditSelectList.txtText.Text = _SelectListBE.TEXT;
                if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0 ||
                    string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0)
                {
                    // VALUE1 holds the colour as decimal text. A value that does not convert is
                    // ignored, leaving the colour at the 0 set by InitSelectListForm.
                    if (_SelectListBE.VALUE1.Length > 0)
                    {
                        try
                        {
                            fEditSelectList.cmbFarbe.EditValue = Convert.ToInt32(_SelectListBE.VALUE1);
                        }
                        catch
                        { }
                    }
                }

                if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0)
                {
                    // The stored VALUE2 text is passed straight to the check editor as its value.
                    fEditSelectList.chkSchraffiert.EditValue = _SelectListBE.VALUE2;
                }

                // Show the dialog and get result.
                bool bDialogResult = fEditSelectList.ShowDialog() == DialogResult.OK;
                if (bDialogResult)
                {
                    SaveSelectListValues(false);
                    LoadSelectListData();
                }
            }
        }


        /// <summary>
        /// Hides all optional fields and then shows them per list: colour for both schedule lists,
        /// and the tentative checkbox only for the state list. The text, colour and checkbox are
        /// then cleared.
        /// </summary>
        private void InitSelectListForm()
        {
            fEditSelectList.chkSchraffiert.Checked = false;
            fEditSelectList.chkSchraffiert.Visible = false;
            fEditSelectList.lblFarbe.Visible = false;
            fEditSelectList.cmbFarbe.Visible = false;

            if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0 ||
                string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0)
            {
                fEditSelectList.lblFarbe.Visible = true;
                fEditSelectList.cmbFarbe.Visible = true;
            }

            if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0)
            {
                fEditSelectList.chkSchraffiert.Visible = true;
            }

            fEditSelectList.txtText.EditValue = "";
            fEditSelectList.cmbFarbe.EditValue = 0;
            fEditSelectList.chkSchraffiert.Checked = false;
        }

        private void SaveSelectListValues(bool isNew)
        {
            // AREAID ties the entry to the current list, which is what LoadSelectListByID filters
            // on.
            _SelectListBE.AREAID = m_SelectListTyp;
            _SelectListBE.TEXT = fEditSelectList.txtText.Text;
            if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0 ||
                string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0)
            {
                // The colour is saved as the decimal text of the combo value, the form that both
                // the edit handler and the grid drawing parse back.
                _SelectListBE.VALUE1 = fEditSelectList.cmbFarbe.EditValue.ToString();
            }

            if (string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0)
            {
                // "Tentative" and "" match the checked and unchecked values of the grid's
                // tentative column editor. For other list types VALUE1 and VALUE2 are left
                // untouched, keeping loaded values on edit.
                _SelectListBE.VALUE2 = fEditSelectList.chkSchraffiert.Checked ? "Tentative" : "";
            }

            if (isNew)
            {
                _SelectListDA.InsertSelectList(_SelectListBE);
            }
            else
            {
                _SelectListDA.UpdateSelectList(_SelectListBE);
            }
        }

        private void btnSelectListDelete_Click (object sender, EventArgs e)
        {
            int selid;
            // The confirmation appears only when WarnOnDelete is exactly 1; if it is cancelled
            // nothing is deleted, but the grid is still reloaded.
            if (_SystemSettingsBE.SetGenerell.WarnOnDelete == 1)
            {
                DialogResult result = JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), JVHelper.enumDialogic.OKCancel, JVHelper.enumMessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    selid = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));
                    _SelectListDA.DeleteSelectList(selid);
                }
            }
            else
            {
                selid = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));
                _SelectListDA.DeleteSelectList(selid);
            }

            LoadSelectListData();
        }

        #endregion

        private void grdSelectList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row runs the same path as the Edit button, using the focused row.
            btnSelectListEdit_Click(sender, null);
        }

        private void grdSelectList_CustomDrawCell_1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the colour cell of the two schedule lists is custom-drawn; all other cells keep
            // default drawing.
            if (string.Compare(e.Column.Name, "colVALUE1", false) == 0 &&
            ( string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleState.ToString(), false) == 0 ||
              string.Compare(m_SelectListTyp, AuswahllistenId.ScheduleType.ToString(), false) == 0))
            {
                // VALUE1 holds a packed ARGB integer stored as decimal text, so -65536
                // (0xFFFF0000) paints opaque red; an empty or missing value gives 0, as in the edit
                // dialog. The display text is cleared so only the colour shows.
                int colorIndex;
                int.TryParse(Convert.ToString(grdSelectList.GetRowCellValue(e.RowHandle, "VALUE1")), out colorIndex);
                e.Appearance.BackColor = Color.FromArgb(colorIndex);
                e.DisplayText = "";                
            }
        }
        
    }
}
