/*
 * Lets a user pick a role and tick, in a checkbox tree, which menu entries that role gets, then
 * writes those ticks back. On load the role combo box is bound with its Tag set as a busy flag, so
 * the selection handler ignores the binding; a later selection stores the role id in RoleIdCurrent
 * and rebuilds the tree. The tree's shape comes from the Admin role's active top-level menus and
 * the rows below them by ParentID. Each child node is checked when the chosen role has an active
 * menu row with the same title. Saving walks the same tree and passes the role id, trimmed title
 * and checked state of every non-root node to HelperDBAccess.UpdateRoleRights, so both load and
 * save match rights by title rather than by menu id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class RoleRightsForm : MetroForm
    {
        /// <summary>
        /// Holds the most recently added top-level node while LoadRoleRights or LoadEntityList
        /// fills the tree.
        /// </summary>
        private TreeNode parentNode;// for filling into the tree view
        /// <summary>
        /// Role whose rights are shown and saved; it is set only in comRole_SelectedValueChanged
        /// and read by PopulateTreeView and SaveRecursive, and it stays 0 until a role is picked.
        /// </summary>
        private int RoleIdCurrent; //for comboRole

        public RoleRightsForm()
        {
            InitializeComponent();
        }

        //Search button click
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadEntityList();
        }

        //Save button click
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (ValidData())
            {
                SaveEntity();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds one node per menu row whose ParentID equals parentId, in SortOrder, keyed by MenuId
        /// with the title as text, then recurses on that row's MenuId, so the subtree is built
        /// depth-first; the parameter hides the parentNode field.
        /// </summary>
        private void PopulateTreeView(Int32 parentId, TreeNode parentNode)
        {
            string SQL = string.Empty;
            TreeNode node2;

            // Looked up again on every call, so once for each node that has its children read.
            int statusId = HelperDBAccess.GetDBValueINT16("Select StatusId From Status Where Name='Active'");
            System.Data.DataSet d1 = HelperDBAccess.GetDataSet(string.Format("SELECT MenuId,Title,RoleId FROM menu WHERE ParentID={0} Order by SortOrder", parentId), "submenudata");
            foreach (System.Data.DataRow dr1 in d1.Tables[0].Rows)
            {
                if (parentNode == null)
                {
                    node2 = parentNode.Nodes.Add(dr1["MenuId"].ToString(), dr1["Title"].ToString());
                }
                else
                {
                    node2 = parentNode.Nodes.Add(dr1["MenuId"].ToString(), dr1["Title"].ToString());
                    string title = string.Empty;
                    title = dr1["Title"].ToString();
                    // The title is embedded as a SQL literal with single quotes doubled, so
                    // Owner's Report becomes Owner''s Report; a MenuId above 0 for the current
                    // role, that title and the active status means the right is granted.
                    if (HelperDBAccess.GetDBValueINT16(string.Format("Select MenuId from Menu Where Roleid={0} and Title='{1}' and statusid={2}", RoleIdCurrent, title.Replace("'", "''"), statusId.ToString())) > 0)
                    {
                        node2.Checked = true;
                    }
                    else
                    {
                        node2.Checked = false;
                    }

                    //Recurrsive calling of this function to fill node into treeview
                    PopulateTreeView(Convert.ToInt32(dr1["MenuId"].ToString()), node2);
                }
            }
        }

        /// <summary>
        /// Always returns true, so every Save click goes straight to SaveEntity.
        /// </summary>
        private Boolean ValidData()
        {
            Boolean isValid = true;
            return isValid;
        }

        /// <summary>
        /// Runs from the Load event: it maximizes the form, binds the role list sorted by name and
        /// leaves the rights group box hidden until a role is chosen.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                string sLocationCode = string.Empty;

                // A non-empty Tag makes comRole_SelectedValueChanged return at once, so setting
                // DataSource and SelectedValue below does not load any tree.
                comRole.Tag = "Binding Starts";             

                using (var db = new DataBaseEntities())
                {
                    comRole.DataSource = db.Roles.OrderBy(c => c.Name).ToList();
                    comRole.DisplayMember = "Name";
                    comRole.ValueMember = "RoleId";
                }


                // Done while the Tag flag is still set, so whatever selection this leaves, the
                // rights tree is not loaded.
                comRole.SelectedValue = 0;
                RoleGroupBox.Visible = false;

                // Clearing the flag lets the next selection made by the user load that role's
                // rights.
                comRole.Tag = string.Empty;

               
            }
            catch (Exception ex)
            {

                string funcname = "RoleRightsForm formLoadSettings";
                // Errors are only written to the log; the form stays open with whatever was bound
                // before the failure.
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", funcname, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));

            }
        }

        
        /// <summary>
        /// Rebuilds the tree for RoleIdCurrent: the layout is taken from the Admin role's active
        /// top-level menus, while the checkmarks come from PopulateTreeView's per-title lookup for
        /// the current role.
        /// </summary>
        private void LoadRoleRights()
        {
            string SQL = string.Empty;
            int roleId = 0;
            int statusId;

            RoleRightsTreeView.Nodes.Clear();

            // Both ids are read by name on every load, so the template tree follows whichever role
            // row is named Admin.
            roleId = HelperDBAccess.GetDBValueINT16("Select RoleId From Role Where Name='Admin'");
            statusId = HelperDBAccess.GetDBValueINT16("Select StatusId From Status Where Name='Active'");
           
            System.Data.DataSet d1 = HelperDBAccess.GetDataSet(string.Format("SELECT Title,MenuId FROM menu Where ParentID is null and roleid={0} and StatusId={1} Order by SortOrder", roleId, statusId.ToString()), "menudata");
            foreach (System.Data.DataRow dr1 in d1.Tables[0].Rows)
            {
                //Add parent node into tree view                
                parentNode = RoleRightsTreeView.Nodes.Add(dr1["Title"].ToString());
                //Recurssive calling to add child node into tree view
                PopulateTreeView(Convert.ToInt32(dr1["MenuId"].ToString()), parentNode);
            }

            //Expand all tree view node once it fill completly
            RoleRightsTreeView.ExpandAll();
            // Selects the first root and gives the tree focus after it is filled.
            RoleRightsTreeView.SelectedNode = RoleRightsTreeView.Nodes[0];
            RoleRightsTreeView.Select();
        }


        /// <summary>
        /// Builds the same tree as LoadRoleRights, but any exception is logged instead of thrown,
        /// and no node is selected afterwards.
        /// </summary>
        private void LoadEntityList()
        {
            try
            {
                string SQL = string.Empty;

                // As in LoadRoleRights, the tree is cleared first and its layout is the Admin role's
                // active top-level menus, so each call shows one copy of them.
                RoleRightsTreeView.Nodes.Clear();
                int roleId = HelperDBAccess.GetDBValueINT16("Select RoleId From Role Where Name='Admin'");
                int statusId = HelperDBAccess.GetDBValueINT16("Select StatusId From Status Where Name='Active'");
                System.Data.DataSet d1 = HelperDBAccess.GetDataSet(string.Format("SELECT Title,MenuId FROM menu Where ParentID is null and roleid={0} and StatusId={1} Order by SortOrder", roleId, statusId), "menudata");
                foreach (System.Data.DataRow dr1 in d1.Tables[0].Rows)
                {
                    //Add parent node into tree view                
                    parentNode = RoleRightsTreeView.Nodes.Add(dr1["Title"].ToString());
                    //Recurssive calling to add child node into tree view
                    PopulateTreeView(Convert.ToInt32(dr1["MenuId"].ToString()), parentNode);
                }

                //Expand all tree view node once it fill completly
                RoleRightsTreeView.ExpandAll();

            }
            catch (Exception ex)
            {
                string funcname = "RoleRightsForm LoadEntityList";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", funcname, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        //Save Role Rights
        private void SaveEntity()
        {
            try
            {
                // Each root node is passed in, and SaveRecursive walks down from it, so the rights
                // written are those of every level below the top.
                foreach (TreeNode nodex in RoleRightsTreeView.Nodes)
                {
                    SaveRecursive(nodex);
                }

                // This message is shown only when every update finished without throwing; a
                // failure skips it, goes to the error log and is shown to the user instead.
                MessageBox.Show("Role rights saved successfully.", "Message.");

            }
            catch (Exception ex)
            {
                string funcname = "RoleRightsForm SaveEntity";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", funcname, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(string.Format("Role rights not saved. {0}", ex.Message), "Message");
            }
        }

        //Find TreeView's Parent Node
        TreeNode FindParentNode(TreeNode treeNode)
        {
            // Climbs Parent links until a top-level node is reached; a grandchild of a root
            // returns that root, and a root returns itself.
            while ((treeNode.Parent != null))
            {
                treeNode = treeNode.Parent;
            }
            return treeNode;
        }

        //Save Recursively treeview
        private void SaveRecursive(TreeNode treeNode)
        {
            Boolean isChecked;
            string ReportMenuName = string.Empty;

            // Pre-order walk: each child is written before its own children, and the node passed
            // in is never written, only its descendants.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                TreeNode parent = FindParentNode(tn);

                
                ReportMenuName = string.Empty;
                parent.Text.Trim();

                ReportMenuName = tn.Text.Trim();
                isChecked = tn.Checked;

                // The menu is identified by its trimmed display text, matching the title
                // comparison used when the tree is loaded.
                HelperDBAccess.UpdateRoleRights(RoleIdCurrent, ReportMenuName, isChecked);
                SaveRecursive(tn);

            }
        }

        private void viewEntity()
        {
        }

        private void SetSupplierReadOnly(bool value)
        {
            SetReadOnly(this, value);
        }

        /// <summary>
        /// Only the form's direct child controls are reached, so text boxes inside a GroupBox need
        /// SetReadOnlyGroupBox.
        /// </summary>
        private void SetReadOnly(MetroForm formncontrol, bool value)
        {

            foreach (Control c in formncontrol.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).ReadOnly = value;

                if (c is MetroFramework.Controls.MetroTextBox)
                    ((MetroFramework.Controls.MetroTextBox)c).ReadOnly = value;

            }

        }

        /// <summary>
        /// Same as SetReadOnly, but for the direct children of one group box.
        /// </summary>
        private void SetReadOnlyGroupBox(GroupBox groupbox, bool value)
        {

            foreach (Control c in groupbox.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).ReadOnly = value;

                if (c is MetroFramework.Controls.MetroTextBox)
                    ((MetroFramework.Controls.MetroTextBox)c).ReadOnly = value;

            }

        }

        private void SetButtons(int mode)
        {
        }

        private void SupplierForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns the form to the Normal state as it closes, undoing the maximize done in
            // formLoadSettings.
            this.WindowState = FormWindowState.Normal;
        }

        private void SupplierForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetButtons(3);
        }

        private void comRole_SelectedValueChanged(object sender, EventArgs e)
        {
            Role iRole = (Role)comRole.SelectedItem;
            if (iRole == null)
                return;

            // Skips the change events raised while formLoadSettings is binding, during which Tag
            // holds a non-empty marker.
            if (comRole.Tag.ToString().Trim() != string.Empty)
                return;

            RoleGroupBox.Visible = true;

            // Must be set before LoadRoleRights, because PopulateTreeView reads it to decide which
            // nodes to check.
            RoleIdCurrent = iRole.RoleId;
            LoadRoleRights();

        }
    }
}
