/* Stand-in for Windows CE's coredll.dll, which is not on these machines. The build compiles it to
   libcoredll.so, where Mono finds DllImport("coredll.dll"). There is no Windows CE keyboard driver
   here, so keybd_event does nothing. */

void keybd_event(unsigned char bVk, unsigned char bScan, int dwFlags, int dwExtraInfo)
{
}
