/* Stand-in for Windows' user32.dll, which does not exist under Mono: the three calls the program makes
 * (ShowCaret and HideCaret from the text boxes, SendMessage from FormMain). Built as libuser32.dll.so. */
int ShowCaret(void *hwnd) { return 1; }
int HideCaret(void *hwnd) { return 1; }
int SendMessage(int hwnd, int msg, int wparam, int lparam) { return 0; }
