using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BIS_L_WinCE5_App.Tests
{
// Drives the program's forms as the user and Windows Forms do: controls by Name, protected event
// raisers, and modal dialogs answered from a Windows Forms timer.
static class FormDriver
{
    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static void Raise(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    public static void AssertItem(object item, ushort address, string data, string format, uint length)
    {
        DataGridItem d = (DataGridItem)item;
        Assert.Equal(address, d.Address);
        Assert.Equal(data, d.Data);
        Assert.Equal(format, d.Format);
        Assert.Equal(length, d.Datalength);
    }

    // Types an entry into an EditData dialog.
    public static void Enter(Form dlg, string address, string data)
    {
        Find<TextBox>(dlg, "tbNewAddress").Text = address;
        Find<TextBox>(dlg, "tbNewData").Text = data;
    }

    // Pumps messages long enough for EditData's 25 ms InputTimer to tick.
    public static void Settle()
    {
        DateTime end = DateTime.Now.AddMilliseconds(150);
        while(DateTime.Now < end){
            Application.DoEvents();
        }
    }

    // Runs the action while a timer answers the first modal form of the given type; returns the form
    // as answer saw it, or null when none opened.
    public static string WhileModal(string typeName, Func<Form, string> answer, Action action)
    {
        string seen = null;
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate {
            foreach(Form f in Application.OpenForms){
                if(f.GetType().Name == typeName && f.Visible){
                    timer.Stop();
                    seen = answer(f);
                    break;
                }
            }
        };
        timer.Start();
        action();
        timer.Stop();
        timer.Dispose();
        return seen;
    }

    // Closes the message box that the action shows; returns "caption: message", or null.
    public static string MessageOf(Action action)
    {
        return WhileModal("MessageBoxForm", delegate(Form box) {
            string text = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        }, action);
    }
}
}
