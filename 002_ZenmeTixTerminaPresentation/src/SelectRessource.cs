/*
 * Shows every resource from RessourceDA in a read-only grid and copies the focused row into the
 * name, colour and picture editors. Add and Save write those editors into a RessourceBE and store
 * it, while Delete first removes the resource's schedule items. Each write reloads the whole list,
 * which also refreshes the editors and turns the Save and Delete buttons on or off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using ZenmeTix.Termina.DataAdapter;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Lists the resources that appointments are planned for, and adds, changes and deletes them
    /// (label, colour, picture) through RessourceDA. OK closes it.
    /// </summary>
    public partial class SelectRessource : XtraForm
    {
        private RessourceDA _ressourceDA = new RessourceDA();

        public SelectRessource()
        {
            InitializeComponent();
            LoadRessources();
        }

        private void LoadRessources()
        {
            gridRessources.DataSource = _ressourceDA.LoadAll();
            // Called directly so the editors and buttons always match the reloaded list. On an
            // empty list the editors are cleared and Save and Delete are disabled.
            ShowFocusedRessource();
        }

        private DataRow FocusedRessource()
        {
            return gridViewRessources.GetDataRow(gridViewRessources.FocusedRowHandle);
        }

        private void ShowFocusedRessource()
        {
            DataRow row = FocusedRessource();
            int color;
            txtLabel.EditValue = row == null ? "" : row["LABEL"].ToString();
            txtPicture.EditValue = row == null ? "" : row["PICTURE"].ToString();
            // COLOR holds an ARGB int as text, such as "-16776961" for blue. A missing or
            // non-numeric value shows as white.
            cmbColor.EditValue = row != null && int.TryParse(row["COLOR"].ToString(), out color) ? color : System.Drawing.Color.White.ToArgb();
            btnSave.Enabled = row != null;
            btnDelete.Enabled = row != null;
        }

        private void FillRessource(RessourceBE ressourceBE)
        {
            ressourceBE.LABEL = txtLabel.Text;
            // Stored as the text of EditValue, which ShowFocusedRessource turns back into a colour
            // only when that text parses as an int.
            ressourceBE.COLOR = cmbColor.EditValue.ToString();
            ressourceBE.PICTURE = txtPicture.Text;
        }

        private void gridViewRessources_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedRessource();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            RessourceBE ressourceBE = new RessourceBE();
            FillRessource(ressourceBE);
            // The editors are read as they stand, so Add without edits copies the focused
            // resource's name, colour and picture.
            _ressourceDA.InsertRessource(ressourceBE);
            LoadRessources();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedRessource();
            // The entity is reloaded by RESID, so only LABEL, COLOR and PICTURE change; any other
            // stored field is written back as it was loaded.
            RessourceBE ressourceBE = _ressourceDA.LoadRessourceByID(row["RESID"].ToString());
            FillRessource(ressourceBE);
            _ressourceDA.UpdateRessource(ressourceBE);
            LoadRessources();
        }

        /// <summary>
        /// A resource goes with the appointments planned for it.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedRessource();
            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), 3, 4) == DialogResult.OK)
            {
                // Schedule items are found by RESSCHEDID and removed before the resource itself,
                // which is found by RESID.
                new ScheduleItemsDA().DeleteScheduleItemsOfRessource(Convert.ToInt32(row["RESSCHEDID"]));
                _ressourceDA.DeleteRessource(row["RESID"].ToString());
                LoadRessources();
            }
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPicture.EditValue = dialog.FileName;
            }
        }
    }
}
