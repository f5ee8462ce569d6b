/*
 * Shows data-carrier entries in a grid and lets the selected row be edited. The constructor binds
 * one shared ArrayList to the grid. The Edit button passes that list and the current row index to
 * an EditData dialog, then refreshes the grid's currency manager so the rewritten entry appears.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace BIS_L_WinCE5_App
{
public class AppWindow : System.Windows.Forms.Form
{
    // User-data bytes on a data carrier.
    public const int MaxDatalength = 192;

    private System.Windows.Forms.DataGrid dgData;
    private System.Windows.Forms.Button btnEdit;

    private System.Collections.ArrayList m_BindingSet;


    public AppWindow()
    {
        InitializeComponent();

        // Nothing reads a data carrier yet, so the list starts with one empty entry of each format.
        m_BindingSet = new System.Collections.ArrayList();
        m_BindingSet.Add(new DataGridItem(0, "", "HE", 0));
        m_BindingSet.Add(new DataGridItem(0, "", "CH", 0));
        this.dgData.DataSource = m_BindingSet;
    }


    static void Main()
    {
        Application.Run(new AppWindow());
    }


    private void btnEdit_Click(object sender, System.EventArgs e)
    {
        EditData dlg = new EditData(ref m_BindingSet, this.dgData.CurrentRowIndex);

        dlg.ShowDialog();
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
        dlg.Dispose();

        // The grid is refreshed to show the entry that OK wrote back into the list.
        ((System.Windows.Forms.CurrencyManager)this.BindingContext[m_BindingSet]).Refresh();
    }


    #region InitializeComponent

    private void InitializeComponent()
    {
        this.dgData = new System.Windows.Forms.DataGrid();
        this.btnEdit = new System.Windows.Forms.Button();

        this.SuspendLayout();

        // 
        // dgData
        // 
        this.dgData.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.dgData.Location = new System.Drawing.Point(0, 0);
        this.dgData.Name = "dgData";
        this.dgData.Size = new System.Drawing.Size(240, 240);
        this.dgData.TabIndex = 0;

        // 
        // btnEdit
        // 
        this.btnEdit.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.btnEdit.Location = new System.Drawing.Point(3, 245);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(50, 20);
        this.btnEdit.TabIndex = 1;
        this.btnEdit.Text = "Edit";
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

        // 
        // AppWindow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(240, 268);
        this.Controls.Add(this.btnEdit);
        this.Controls.Add(this.dgData);
        this.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.Name = "AppWindow";
        this.Text = "BIS L WinCE5 App";
        this.ResumeLayout(false);

    }

    #endregion
}
}
