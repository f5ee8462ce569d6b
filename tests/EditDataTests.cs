/*
 * Exercises the EditData dialog directly on small lists. The tests cover loading an entry into the
 * text boxes and caption, and writing an accepted entry back at its index while other entries stay
 * the same objects. They also cover refusing bad input with a message box and a selection on the
 * faulty text, converting text when the format changes, and reshaping hex input as keys arrive.
 * Dialogs are shown modelessly, so their controls can be driven without a blocking loop.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace BIS_L_WinCE5_App.Tests
{
public class EditDataTests
{
    private static ArrayList List(params DataGridItem[] items)
    {
        return new ArrayList(items);
    }

    private static EditData Open(ArrayList list, int index)
    {
        // The checks on the caller's list rely on the dialog changing this ArrayList in place, not
        // on it assigning a new list through ref.
        EditData dlg = new EditData(ref list, index);
        dlg.Show();
        return dlg;
    }

    [Fact]
    public void Load_ShowsTheEntryInItsFormat()
    {
        // Entry 1's stored characters are expected to be shown in a different form, as the
        // assertion on its text below pins down.
        ArrayList list = List(new DataGridItem(7, "41 42", "HE", 2), new DataGridItem(3, "A\0B\u01F5\u01F6", "CH", 5));
        using(EditData dlg = Open(list, 0)){
            Assert.Equal("7", FormDriver.Find<TextBox>(dlg, "tbNewAddress").Text);
            Assert.Equal("41 42", FormDriver.Find<TextBox>(dlg, "tbNewData").Text);
            Assert.Equal("Edit data... [HEX]", dlg.Text);
            Assert.Equal("Hex", FormDriver.Find<ComboBox>(dlg, "lbDataFormat").Text);
        }
        using(EditData dlg = Open(list, 1)){
            Assert.Equal("3", FormDriver.Find<TextBox>(dlg, "tbNewAddress").Text);
            Assert.Equal("A\u00FFB\n\r", FormDriver.Find<TextBox>(dlg, "tbNewData").Text);
            Assert.Equal("Edit data... [CHAR]", dlg.Text);
            Assert.Equal("Char", FormDriver.Find<ComboBox>(dlg, "lbDataFormat").Text);
        }
    }

    [Fact]
    public void Ok_WritesTheEntryBackAtItsIndex()
    {
        DataGridItem first = new DataGridItem(0, "", "CH", 0);
        ArrayList list = List(first, new DataGridItem(0, "", "HE", 0));
        using(EditData dlg = Open(list, 1)){
            FormDriver.Enter(dlg, "10", "01 02 FF");
            FormDriver.Find<Button>(dlg, "btnOk").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
        // Length 3 counts the three hex bytes, not the eight characters of the text.
        FormDriver.AssertItem(list[1], 10, "01 02 FF", "HE", 3);
        Assert.Same(first, list[0]);

        using(EditData dlg = Open(list, 0)){
            // Address 189 plus three bytes ends exactly at the 192-byte limit, so it is accepted;
            // the theory below refuses address 190 with three bytes.
            FormDriver.Enter(dlg, "189", "ABC");
            FormDriver.Find<Button>(dlg, "btnOk").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
        FormDriver.AssertItem(list[0], 189, "ABC", "CH", 3);
        FormDriver.AssertItem(list[1], 10, "01 02 FF", "HE", 3);
    }

    /// <summary>
    /// Each row gives the expected "caption: message" and where the data box's selection should
    /// land, such as 3,2 over the bad byte "G4". The empty CH row expects the click to be refused
    /// with no message box at all.
    /// </summary>
    [Theory]
    [InlineData("x", "01", "HE", "ERROR: Invalid address format!", 0, 0)]
    [InlineData("192", "01", "HE", "ERROR: Address must be between 0 and 191!", 0, 0)]
    [InlineData("0", "12 345", "HE", "ERROR: Use 2-digit HEX format!", 3, 3)]
    [InlineData("0", "12  34", "HE", "ERROR: Too much space used!", 0, 0)]
    [InlineData("0", "12 G4", "HE", "ERROR: Invalid Hexadecimal format!", 3, 2)]
    [InlineData("190", "01 02 03", "HE", "ERROR: Address and Data may exceed memory!\n(192 bytes)", 0, 0)]
    [InlineData("0", "", "CH", null, 0, 0)]
    public void Ok_RefusesABadEntry(string address, string data, string format, string message, int selStart, int selLength)
    {
        DataGridItem item = new DataGridItem(0, "", format, 0);
        ArrayList list = List(item);
        using(EditData dlg = Open(list, 0)){
            TextBox tbNewData = FormDriver.Find<TextBox>(dlg, "tbNewData");
            FormDriver.Enter(dlg, address, data);
            // Clearing the selection first means the asserted selection comes from the OK handler
            // alone.
            tbNewData.Select(0, 0);

            Assert.Equal(message, FormDriver.MessageOf(delegate { FormDriver.Find<Button>(dlg, "btnOk").PerformClick(); }));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(selStart, tbNewData.SelectionStart);
            Assert.Equal(selLength, tbNewData.SelectionLength);
        }
        Assert.Same(item, list[0]);
    }

    [Fact]
    public void FormatSwitch_ConvertsBetweenHexAndChar()
    {
        ArrayList list = List(new DataGridItem(0, "41 00 0A 0D", "HE", 4));
        using(EditData dlg = Open(list, 0)){
            TextBox tbNewData = FormDriver.Find<TextBox>(dlg, "tbNewData");
            ComboBox lbDataFormat = FormDriver.Find<ComboBox>(dlg, "lbDataFormat");

            // Index 0 selects Char and index 1 selects Hex, as the caption checks show.
            lbDataFormat.SelectedIndex = 0;
            Assert.Equal("A\u01F4\u01F5\u01F6", tbNewData.Text);
            Assert.Equal("Edit data... [CHAR]", dlg.Text);

            lbDataFormat.SelectedIndex = 1;
            Assert.Equal("41 00 0A 0D", tbNewData.Text);
            Assert.Equal("Edit data... [HEX]", dlg.Text);

            // A malformed hex text blocks the switch: the message appears, the combo box goes back
            // to Hex, and the text is left untouched.
            tbNewData.Text = "41 4";
            Assert.Equal("ERROR: Use 2-digit HEX format!", FormDriver.MessageOf(delegate { lbDataFormat.SelectedIndex = 0; }));
            Assert.Equal(1, lbDataFormat.SelectedIndex);
            Assert.Equal("41 4", tbNewData.Text);
            Assert.Equal("Edit data... [HEX]", dlg.Text);

            tbNewData.Text = "41 4.";
            Assert.Equal("ERROR: Invalid Hexadecimal format!", FormDriver.MessageOf(delegate { lbDataFormat.SelectedIndex = 0; }));
            Assert.Equal(1, lbDataFormat.SelectedIndex);
            Assert.Equal("41 4.", tbNewData.Text);
        }
    }

    // Types one key at the caret, as the text box raises KeyPress; returns whether the key was swallowed.
    private static bool Type(TextBox tb, string text, int caret, char key)
    {
        tb.Text = text;
        tb.SelectionStart = caret;
        // The key is raised only after pending timer work has run, so the handler sees the new
        // text and caret.
        FormDriver.Settle();
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        FormDriver.Raise(tb, "OnKeyPress", e);
        return e.Handled;
    }

    [Fact]
    public void HexTyping_KeepsTheByteLayout()
    {
        ArrayList list = List(new DataGridItem(0, "", "HE", 0));
        using(EditData dlg = Open(list, 0)){
            TextBox tb = FormDriver.Find<TextBox>(dlg, "tbNewData");
            FormDriver.Raise(tb, "OnGotFocus", EventArgs.Empty);

            // Typing 'a' into an empty box should give "A0" with the caret after the A, so letters
            // are upper-cased and a byte is padded to two digits.
            Assert.True(Type(tb, "", 0, 'a'));
            Assert.Equal("A0", tb.Text);
            Assert.Equal(1, tb.SelectionStart);

            Type(tb, "12", 2, '3');
            Assert.Equal("12 30", tb.Text);

            // Backspace at the end of "12 34" should remove the whole last byte along with its
            // separating space.
            Type(tb, "12 34", 5, (char)8);
            Assert.Equal("12", tb.Text);

            // A space at a byte boundary of "1234" should give "12 4", while a space inside a byte
            // of "12 34" is swallowed.
            Type(tb, "1234", 2, ' ');
            Assert.Equal("12 4", tb.Text);
            Assert.True(Type(tb, "12 34", 1, ' '));
            Assert.Equal("12 34", tb.Text);

            Assert.True(Type(tb, "12", 2, 'x'));
            Assert.Equal("12", tb.Text);

            // Leading and trailing spaces are expected to be trimmed when the box loses focus.
            tb.Text = " 12 34 ";
            FormDriver.Raise(tb, "OnLostFocus", EventArgs.Empty);
            Assert.Equal("12 34", tb.Text);
        }
    }
}
}
