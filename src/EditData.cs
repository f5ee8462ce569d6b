/*
 * Provides a modal dialog for editing one entry of a shared list: an address and a data string
 * that is shown either as characters ("CH") or as space-separated two-digit hex bytes ("HE"). The
 * constructor copies the chosen entry and the Load handler fills the text box from it. The format
 * combo box converts the text between the two forms in place. In hex mode, keystrokes are
 * rewritten so the text keeps a "XY XY ..." layout, and a timer running while the box has focus
 * keeps the caret position for that. OK validates the input, replaces the list entry at the same
 * index and sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace BIS_L_WinCE5_App
{
public class EditData : System.Windows.Forms.Form
{
    /// <summary>
    /// Current format code, "HE" or "CH"; the combo handler changes it whenever the text is
    /// converted, and OK stores it in the new entry.
    /// </summary>
    private string DataFormat;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox tbNewData;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.TextBox tbNewAddress;
    private System.Windows.Forms.ComboBox lbDataFormat;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Timer InputTimer;

    /// <summary>
    /// One-element array because ArrayList.CopyTo with an index and count copies into an array; it
    /// holds the entry as it was when the dialog opened.
    /// </summary>
    DataGridItem[]  m_ItemCopy = new DataGridItem[1];
    /// <summary>
    /// Refers to the caller's list itself, so the replacement made in btnOk_Click is visible to the
    /// caller after the dialog closes.
    /// </summary>
    private System.Collections.ArrayList m_BindingSet;
    private int                 m_ArraylistIndex;
    /// <summary>
    /// Caret position sampled every 25 ms by InputTimer while tbNewData has focus; the hex key
    /// handler reads this cached value for its selections.
    /// </summary>
    private int                 selectionStart;


    /// <summary>
    /// The index must address an existing element, or CopyTo throws. Only the address and format
    /// are applied here; the data text is filled in by EditData_Load.
    /// </summary>
    public EditData(ref System.Collections.ArrayList oBindingSet, int index)
    {
        InitializeComponent();

        m_BindingSet = oBindingSet;
        m_ArraylistIndex = index;
        m_BindingSet.CopyTo(m_ArraylistIndex, m_ItemCopy, 0, 1);

        this.tbNewAddress.Text = m_ItemCopy[0].Address.ToString();
        DataFormat = m_ItemCopy[0].Format;
        
    }


    /// <summary>
    /// Each failed check shows a message and returns, which leaves the dialog open. DialogResult is
    /// set to OK only when every check passes and the list entry has been replaced.
    /// </summary>
    private void btnOk_Click(object sender, System.EventArgs e)
    {
        string[]    strhex;
        string      strchar = "";
        int         strpos = 0;
        char[]      charsplit= new char[] { ' ' };
        int         i;


        // 入力チェック
        try{
            // A negative or oversized number raises OverflowException, which gets the same range
            // message as a value above MaxDatalength - 1.
            if(Convert.ToUInt32(tbNewAddress.Text) > AppWindow.MaxDatalength - 1){
              MessageBox.Show("Address must be between 0 and " + (AppWindow.MaxDatalength-1).ToString() + "!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
              return;
            }
        }
        catch(System.FormatException){
            MessageBox.Show("Invalid address format!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            return;
        }
        catch(System.OverflowException){
            MessageBox.Show("Address must be between 0 and " + (AppWindow.MaxDatalength-1).ToString() + "!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            return;
        }

        if(DataFormat == "HE"){
            // Splitting on single spaces turns doubled, leading or trailing spaces into empty
            // tokens, e.g. "41  42" gives "41", "", "42".
            strhex = tbNewData.Text.Split(charsplit);

            if(strhex.Length > AppWindow.MaxDatalength){
                MessageBox.Show("Datalength is over " + AppWindow.MaxDatalength + " chars!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                return;
            }

            // The token count is the byte count, so the data must fit after the start address. For
            // example, address 10 with "41 42 43" needs 10 + 3 ≤ MaxDatalength.
            if(strhex.Length + Convert.ToUInt16(tbNewAddress.Text) > AppWindow.MaxDatalength){
                MessageBox.Show("Address and Data may exceed memory!\n(" + AppWindow.MaxDatalength.ToString() + " bytes)", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                return;
            }

            for(i = 0; i < strhex.Length; i++){
                strpos += strhex[i].Length;

                // The bad token starts at strpos - strhex[i].Length + i in the text; strpos already
                // includes this token's length. Any nonempty token that is not exactly two
                // characters is rejected.
                if(strhex[i].Length > 0 && strhex[i].Length != 2){
                    tbNewData.Select(strpos - strhex[i].Length + i,strhex[i].Length);
                    MessageBox.Show("Use 2-digit HEX format!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    return;
                }
                // Empty text splits into one empty token, which passes the length check above;
                // this returns silently without storing anything.
                if(tbNewData.Text.Length < 1){
                    return;
                }
                // Reached for the empty tokens produced by extra spaces.
                if(strhex[i].Length == 0){
                    MessageBox.Show("Too much space used!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    return;
                }
                try{
                    strchar = strchar + Convert.ToChar(Convert.ToUInt32(strhex[i],16));
                }
                catch(System.FormatException){
                    // For example, with "41 4G 43" and i = 1, strpos is 4, so the selection starts
                    // at 4 - 2 + 1 = 3 with length 2, covering "4G".
                    tbNewData.Select(strpos - strhex[i].Length + i,strhex[i].Length);
                    MessageBox.Show("Invalid Hexadecimal format!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // Removing and inserting at the same index keeps the entry's position in the list.
            m_BindingSet.RemoveAt(m_ArraylistIndex);
            // The entry keeps the hex text exactly as typed, and its length is the number of bytes
            // (tokens), not the number of characters.
            m_BindingSet.Insert(m_ArraylistIndex, new DataGridItem(Convert.ToUInt16(tbNewAddress.Text), tbNewData.Text, DataFormat, (uint)strhex.Length));

        }else{
            // Empty character data returns without a message and leaves the entry unchanged.
            if(tbNewData.Text.Length == 0){
                return;
            }

            if(tbNewData.Text.Length > AppWindow.MaxDatalength){
                MessageBox.Show("Data is over " + AppWindow.MaxDatalength + " character!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                return;
            }

            if(tbNewData.Text.Length + Convert.ToUInt16(tbNewAddress.Text) > AppWindow.MaxDatalength){
                MessageBox.Show("Address and Data may exceed memory!\n(" + AppWindow.MaxDatalength.ToString() + " bytes)", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                return;
            }else{
                m_BindingSet.RemoveAt(m_ArraylistIndex);
                // In character mode the length stored is the number of characters in the text.
                m_BindingSet.Insert(m_ArraylistIndex, new DataGridItem(Convert.ToUInt16(tbNewAddress.Text), tbNewData.Text, DataFormat, (uint)tbNewData.Text.Length));
            }
        }

        DialogResult = System.Windows.Forms.DialogResult.OK;
    }


    /// <summary>
    /// Unknown format codes get the plain title.
    /// </summary>
    public void SetFormTitle(string Format)
    {
        switch(Format)
        {
            case "HE":
                Text = "Edit data... [HEX]";
                break;
            case "CH":
                Text = "Edit data... [CHAR]";
                break;
            default:
                this.Text = "Edit data...";
                break;
        }
    }


    /// <summary>
    /// Index 1 is "Hex" and index 0 is "Char", matching the order items are added in
    /// InitializeComponent. Any other code leaves the selection unchanged.
    /// </summary>
    private void SetDataFormat(string Format)
    {
        switch(Format)
        {
            case "HE":
                lbDataFormat.SelectedIndex = 1;
                break;
            case "CH":
                lbDataFormat.SelectedIndex = 0;
                break;
        }
    }


    /// <summary>
    /// DataFormat is already set when SetDataFormat changes the combo selection. The
    /// SelectedIndexChanged handler it triggers therefore returns early, before it overwrites the
    /// text just filled in.
    /// </summary>
    private void EditData_Load(object sender, System.EventArgs e)
    {
        int i;

        if(DataFormat == "CH"){

            // Stored character values are mapped for display: 0 becomes char 255, char 501 becomes
            // line feed (0x0A), char 502 becomes carriage return (0x0D), and all others are copied
            // unchanged.
            for (i = 0; i < m_ItemCopy[0].Data.Length; i++){
                if (m_ItemCopy[0].Data[i] == Convert.ToChar(0)){
                    tbNewData.Text = tbNewData.Text + Convert.ToChar(255);
                }else if (m_ItemCopy[0].Data[i] == Convert.ToChar(501)){
                    tbNewData.Text = tbNewData.Text + Convert.ToChar(0x0A);
                } else if ( m_ItemCopy[0].Data[i] == Convert.ToChar(502)){
                    tbNewData.Text = tbNewData.Text + Convert.ToChar(0x0D);
                }else{
                    tbNewData.Text = tbNewData.Text + m_ItemCopy[0].Data[i];
                }
            }

        }else{
            tbNewData.Text = m_ItemCopy[0].Data;
        }

        SetFormTitle(DataFormat);
        SetDataFormat(DataFormat);
    }

    /// <summary>
    /// Converts the text box between the two formats and updates DataFormat and the title. Choosing
    /// the format already in use returns at once and leaves the text unchanged.
    /// </summary>
    private void lbDataFormat_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        string NewData = "";
        int i;
        string[]    strhex;
        

        switch(lbDataFormat.SelectedIndex)
        {
            case 0:{
                // When the text is not valid hex, the combo box is set back to index 1. The nested
                // call this triggers returns early because DataFormat is still "HE", so the hex
                // text stays as it was.
                if(DataFormat == "CH") return;

                strhex = tbNewData.Text.Split(' ');
                // Empty text splits into a single empty token, so the loop is skipped and the
                // result is an empty string in "CH" format.
                if(strhex.Length > 0){

                    if(strhex[0].Length > 0){
                        for(i = 0; i < strhex.Length; i++){
                            if(strhex[i].Length == 0){
                                lbDataFormat.SelectedIndex = 1;
                                MessageBox.Show("Too much space used!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                                return;
                            }
                            if(strhex[i].Length != 2){
                                lbDataFormat.SelectedIndex = 1;
                                MessageBox.Show("Use 2-digit HEX format!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                                return;
                            }

                            try{
                                // Bytes 00, 0A and 0D become the chars 0x1F4, 0x1F5 and 0x1F6
                                // (500, 501 and 502), so the character text holds no raw NUL, LF
                                // or CR. All other bytes become the char with that code.
                                if(Convert.ToChar(Convert.ToUInt32(strhex[i],16)) == Convert.ToChar(0)){
                                    NewData = NewData + Convert.ToChar(0x1F4);
                                }else if(Convert.ToChar(Convert.ToUInt32(strhex[i],16)) == Convert.ToChar(10)){
                                    NewData = NewData + (char)0x1F5;
                                } else if (Convert.ToChar(Convert.ToUInt32(strhex[i],16)) == Convert.ToChar(13)){
                                    NewData = NewData + Convert.ToChar(0x1F6);
                                }else{
                                    NewData = NewData + Convert.ToChar(Convert.ToUInt32(strhex[i],16));
                                }
                            }
                            catch(System.FormatException){
                                lbDataFormat.SelectedIndex = 1;
                                MessageBox.Show("Invalid Hexadecimal format!", "ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }
                }
                DataFormat = "CH";
                SetFormTitle("CH");
            }
            break;
            case 1:{
                if(DataFormat == "HE") return;

                // Every character except the last is written as two hex digits followed by a
                // space; after the loop, i points at the last character, which gets no trailing
                // space. For example, "AB" becomes "41 42". The marker chars 0x1F4 to 0x1F6 are
                // written back as 00, 0A and 0D.
                if(tbNewData.Text.Length > 0){
                    for (i = 0;i < (tbNewData.Text.Length-1); i++){
                        if (tbNewData.Text[i] == Convert.ToChar(0x1F4)){
                            NewData = NewData + Convert.ToUInt32(0).ToString("X2") + " ";
                        }else if ( tbNewData.Text[i] == Convert.ToChar(0x1F5)){
                            NewData = NewData + Convert.ToUInt32(10).ToString("X2") + " ";
                        }else if ( tbNewData.Text[i] == Convert.ToChar(0x1F6)){
                            NewData = NewData + Convert.ToUInt32(13).ToString("X2") + " ";
                        }else{
                            NewData = NewData + Convert.ToUInt32(tbNewData.Text[i]).ToString("X2") + " ";
                        }
                    }
                    if (tbNewData.Text[i] == Convert.ToChar(0x1F4)){
                            NewData = NewData + Convert.ToUInt32(0).ToString("X2");
                    }else if ( tbNewData.Text[i] == Convert.ToChar(0x1F5)){
                            NewData = NewData + Convert.ToUInt32(10).ToString("X2");
                    }else if ( tbNewData.Text[i] == Convert.ToChar(0x1F6)){
                            NewData = NewData + Convert.ToUInt32(13).ToString("X2");
                    }else{
                            NewData = NewData + Convert.ToUInt32(tbNewData.Text[i]).ToString("X2");
                    }

                }
                DataFormat = "HE";
                SetFormTitle("HE");
            }
            break;
        }

        tbNewData.Text = NewData;
    }


    /// <summary>
    /// Only acts in hex mode. In "XY XY ..." text, positions with index % 3 == 0 and 1 hold the two
    /// digits of a byte and % 3 == 2 holds the separator. Typing into an empty box shows how this
    /// works. 'a' gives "A0" with the caret at 1. 'b' then overwrites position 1, giving "AB". 'c'
    /// at position 2 adds " C0" and puts the caret at 4, on the placeholder "0".
    /// </summary>
    private void tbNewData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string NewHex = "";

        if(DataFormat == "HE"){
            switch(e.KeyChar)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case 'A':
                case 'B':
                case 'C':
                case 'D':
                case 'E':
                case 'F':
                case 'a':
                case 'b':
                case 'c':
                case 'd':
                case 'e':
                case 'f':
                    // Marking the key handled stops the text box from inserting it, so the text
                    // changes only through the selections below.
                    e.Handled = true;
                    Win32.keybd_event(0,0,0,0);

                    NewHex += e.KeyChar;
                    NewHex = NewHex.ToUpper();

                    // At the end of the text, a new byte starts with the typed digit plus a
                    // placeholder "0", and the caret moves onto the placeholder so the next digit
                    // replaces it.
                    if(selectionStart%3 == 0){
                        if(selectionStart == tbNewData.Text.Length){
                            if(tbNewData.Text.Length == 0){
                                tbNewData.Text += NewHex + "0";
                                tbNewData.SelectionStart = selectionStart + 1;
                                break;
                            }else{
                                tbNewData.Text += NewHex + "0";
                                tbNewData.SelectionStart = selectionStart + 1;
                                break;
                            }
                        }else{
                            tbNewData.Select(selectionStart, 1);
                            tbNewData.SelectedText = NewHex;
                        }
                    }else if(selectionStart%3 == 1){
                        tbNewData.Select(selectionStart, 1);
                        tbNewData.SelectedText = NewHex;
                        break;
                    }else if(selectionStart%3 == 2){
                        // At a separator with text after it, the first digit of the next byte is
                        // overwritten. At the end of the text, a space, the digit and a
                        // placeholder "0" are added.
                        if(tbNewData.Text.Length > selectionStart + 1){
                            tbNewData.Select(selectionStart+1, 1);
                            tbNewData.SelectedText = NewHex;
                            tbNewData.SelectionStart = selectionStart + 2;
                            break;
                        }else{
                            tbNewData.Select(selectionStart + 1, 1);
                            tbNewData.SelectedText = " " + NewHex + "0";
                            tbNewData.SelectionStart = selectionStart + 2;
                            break;
                        }
                    }
                    break;
                // Deletes whole bytes together with their separator instead of one character. For
                // example, "AB CD" with the caret at 5 (5 % 3 == 2) selects index 2 for 3
                // characters and removes " CD", leaving "AB".
                case (char)8:   // BackSpace
                    e.Handled = true;

                    if(tbNewData.SelectionStart%3 == 2){
                        if(tbNewData.SelectionStart > 2){
                            tbNewData.Select(selectionStart - 3, 3);
                            tbNewData.SelectedText = "";
                            break;
                        }else{
                            if(tbNewData.Text.Length == 2){
                                tbNewData.Select(0, 2);
                                tbNewData.SelectedText = "";
                                break;
                            }else{
                                tbNewData.Select(selectionStart - 2, 3);
                                tbNewData.SelectedText = "";
                                break;
                            }
                        }

                    }else if(tbNewData.SelectionStart%3 == 1){
                        if(tbNewData.SelectionStart > 1){
                            tbNewData.Select(selectionStart - 2, 3);
                            tbNewData.SelectedText = "";
                            break;
                        }else{
                            tbNewData.Select(0, 3);
                            tbNewData.SelectedText = "";
                            break;
                        }
                    }else if(tbNewData.SelectionStart%3 == 0){
                        if(tbNewData.SelectionStart > 0){
                            // At the end of text that ends in a separator, four characters are
                            // removed. For example, "AB CD " with the caret at 6 removes " CD ".
                            if((tbNewData.SelectionStart == tbNewData.Text.Length)&&(tbNewData.Text.Length >= 4)){
                                tbNewData.Select(selectionStart - 4, 4);
                                tbNewData.SelectedText = "";
                                break;
                            }else{
                                tbNewData.Select(selectionStart - 3, 3);
                                tbNewData.SelectedText = "";
                                break;
                            }
                        }else{
                            break;
                        }
                    }
                    break;
                case ' ':
                    e.Handled = true;
                    Win32.keybd_event(0,0,0,0);
                    // A space is written only at separator positions, over the character at the
                    // caret; elsewhere it is swallowed.
                    if(tbNewData.SelectionStart%3 == 2){
                        tbNewData.Select(selectionStart, 1);
                        tbNewData.SelectedText = " ";
                        break;
                    }else{break;}
                // '.' is the only key other than those above that the text box still receives in
                // hex mode.
                case '.':
                    e.Handled = false;
                    break;
                default:
                    e.Handled = true;
                    Win32.keybd_event(0,0,0,0);
                    break;
            }
        }
    }

    /// <summary>
    /// Runs only while tbNewData has focus, since the focus handlers enable and disable the timer.
    /// </summary>
    private void InputTimer_Tick(object sender, System.EventArgs e)
    {
        selectionStart = tbNewData.SelectionStart;

    }

    /// <summary>
    /// Stopping the timer freezes selectionStart. Trimming removes leading and trailing spaces,
    /// which OK would otherwise report as "Too much space used!".
    /// </summary>
    private void tbNewData_LostFocus(object sender, System.EventArgs e)
    {
        InputTimer.Enabled = false;
        tbNewData.Text = tbNewData.Text.Trim(new char[]{' '});

    }

    private void tbNewData_GotFocus(object sender, System.EventArgs e)
    {
        InputTimer.Enabled = true;
    }

    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }


    #region InitializeComponent

    /// <summary>
    /// Sets up the controls, event handlers and layout. The data box accepts up to 1600 characters
    /// and the address box up to 4. InputTimer ticks every 25 ms but starts only when tbNewData
    /// gets focus.
    /// </summary>
    private void InitializeComponent()
    {
        this.tbNewData = new System.Windows.Forms.TextBox();
        this.btnOk = new System.Windows.Forms.Button();
        this.tbNewAddress = new System.Windows.Forms.TextBox();
        this.lbDataFormat = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.InputTimer = new System.Windows.Forms.Timer();
        
        this.SuspendLayout();

        // 
        // tbNewData 
        // 
        this.tbNewData.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.tbNewData.Location = new System.Drawing.Point(35, 7);
        this.tbNewData.MaxLength = 1600;
        this.tbNewData.Name = "tbNewData";
        this.tbNewData.Size = new System.Drawing.Size(165, 19);
        this.tbNewData.TabIndex = 1;
        this.tbNewData.GotFocus += new System.EventHandler(this.tbNewData_GotFocus);
        this.tbNewData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewData_KeyPress);
        this.tbNewData.LostFocus += new System.EventHandler(this.tbNewData_LostFocus);


        // 
        // btnOk
        // 
        this.btnOk.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.btnOk.Location = new System.Drawing.Point(208, 7);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(25, 18);
        this.btnOk.TabIndex = 4;
        this.btnOk.Text = "OK";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

        // 
        // tbNewAddress
        // 
        this.tbNewAddress.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.tbNewAddress.Location = new System.Drawing.Point(1, 7);
        this.tbNewAddress.MaxLength = 4;
        this.tbNewAddress.Name = "tbNewAddress";
        this.tbNewAddress.Size = new System.Drawing.Size(32, 19);
        this.tbNewAddress.TabIndex = 0;

        // 
        // lbDataFormat
        // 
        this.lbDataFormat.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.lbDataFormat.Items.Add("Char");
        this.lbDataFormat.Items.Add("Hex");
        this.lbDataFormat.Location = new System.Drawing.Point(48, 31);
        this.lbDataFormat.Name = "lbDataFormat";
        this.lbDataFormat.Size = new System.Drawing.Size(52, 19);
        this.lbDataFormat.TabIndex = 2;
        this.lbDataFormat.SelectedIndexChanged += new System.EventHandler(this.lbDataFormat_SelectedIndexChanged);

        // 
        // label1
        // 
        this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.label1.Location = new System.Drawing.Point(1, 33);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(46, 16);
        this.label1.Text = "Format";
        this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;

        // 
        // InputTimer
        // 
        this.InputTimer.Interval = 25;
        this.InputTimer.Tick += new System.EventHandler(this.InputTimer_Tick);


        // 
        // EditData
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(238, 68);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lbDataFormat);
        this.Controls.Add(this.tbNewAddress);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.tbNewData);
        this.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Location = new System.Drawing.Point(3, 70);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EditData";
        this.Text = "Edit data...";
        this.Load += new System.EventHandler(this.EditData_Load);
        this.ResumeLayout(false);

    }

    #endregion
}
}
