/* Stand-in for Windows' user32.dll, for Mono on other systems: just the two functions that
 * Bot.cs imports. The build compiles it into libuser32.so beside the program, where Mono looks
 * for DllImport("user32.dll"). Mono's Process.MainWindowHandle is always 0, so both answer as
 * Windows does for a null window handle. */
#include <stddef.h>

int GetWindowText(void *hWnd, char *lpString, int nMaxCount)
{
    if (lpString != NULL && nMaxCount > 0)
        lpString[0] = '\0';
    return 0;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}
