/* Stand-in for Windows' user32.dll: the two functions that the installer imports. Mono loads
   this as libuser32.so for DllImport("user32.dll"). There is no DPI setting and no beep here. */
int SetProcessDPIAware(void)
{
    return 1;
}

int MessageBeep(unsigned int type)
{
    return 1;
}
