/*
 * Drives the main window end to end. It selects row 1, clicks Edit, and has a timer answer the
 * modal EditData dialog with address 5 and text "Hi". It then checks the dialog's caption, that
 * entry 1 became a two-byte CH item shown in the grid, and that entry 0 is still the same object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace BIS_L_WinCE5_App.Tests
{
public class AppWindowTests
{
    [Fact]
    public void Edit_WritesTheDialogsEntryIntoTheGrid()
    {
        using(AppWindow window = new AppWindow()){
            window.Show();
            DataGrid grid = FormDriver.Find<DataGrid>(window, "dgData");
            ArrayList list = (ArrayList)grid.DataSource;
            object first = list[0];
            grid.CurrentRowIndex = 1;

            string seen = FormDriver.WhileModal("EditData", delegate(Form dlg) {
                FormDriver.Enter(dlg, "5", "Hi");
                FormDriver.Find<Button>(dlg, "btnOk").PerformClick();
                return dlg.Text;
            }, delegate { FormDriver.Find<Button>(window, "btnEdit").PerformClick(); });

            Assert.Equal("Edit data... [CHAR]", seen);
            FormDriver.AssertItem(list[1], 5, "Hi", "CH", 2);
            Assert.Equal("Hi", grid[1, 1]);
            Assert.Same(first, list[0]);
        }
    }
}
}
