/*
 * Imports coredll's keybd_event so managed code can synthesize keystrokes.
 */
using System;
using System.Runtime.InteropServices;

namespace BIS_L_WinCE5_App
{
public class Win32
{
    [DllImport("coredll.dll")]
    public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);
}
}
